#!/bin/sh
# Stops the stand-in web service started by start.sh (by its PID) and waits until it is gone.
cd "$(dirname "$0")" || exit 1
[ -f server.pid ] || { echo "not running"; exit 0; }
PID=$(cat server.pid); rm -f server.pid
kill "$PID" 2>/dev/null || { echo "not running"; exit 0; }
for i in $(seq 1 50); do kill -0 "$PID" 2>/dev/null || break; sleep 0.1; done
echo "stopped (PID $PID)"
