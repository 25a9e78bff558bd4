#!/bin/sh
# Starts the stand-in of the fund's web service (AsmxHost, the xsp4 stand-in, serving site/) in the background
# on http://127.0.0.1:52881/<fund>/ApplicationMobile.asmx. Builds nothing: run `dotnet build` in AsmxHost/ and Service/ first.
# PID in server.pid, output in server.log. Stop with stop.sh.
cd "$(dirname "$0")" || exit 1
PORT=${PORT:-52881}
if [ -f server.pid ] && kill -0 "$(cat server.pid)" 2>/dev/null; then echo "already running (PID $(cat server.pid))"; exit 0; fi
TZ=${TZ:-UTC} MONO_IOMAP=all nohup mono AsmxHost/bin/Debug/net48/AsmxHost.exe --address 127.0.0.1 --port "$PORT" --root site >server.log 2>&1 &
echo $! > server.pid
for i in $(seq 1 300); do
  [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/martinique/ApplicationMobile.asmx?wsdl")" = 200 ] && { echo "server up (PID $(cat server.pid))"; exit 0; }
  kill -0 "$(cat server.pid)" 2>/dev/null || break
  sleep 0.1
done
echo "server did not start:"; cat server.log; kill "$(cat server.pid)" 2>/dev/null; rm -f server.pid; exit 1
