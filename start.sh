#!/usr/bin/env bash
# Starts the stand-in of the fund's web service if it is not running, then the program on the text screen.
cd "$(dirname "$0")"
export TZ="${TZ:-UTC}" MONO_IOMAP=all
dotnet build WelneNor.sln -nologo -v q -clp:ErrorsOnly >/dev/null || exit 1
stubs/ApplicationMobile/start.sh >/dev/null || exit 1
exec mono 002_WelneNorDroid/bin/Debug/net48/WelneNor.Droid.exe
