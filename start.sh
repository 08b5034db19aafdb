#!/bin/sh
# Start command: builds if needed, then runs the controller stand-in on /dev/ttyUSB9 and the GUI
# together inside the console guard; the stand-in stops when the GUI closes.
set -e
cd "$(dirname "$0")"
xbuild /nologo /verbosity:quiet src/TorbeVex.csproj
exec ./guard.sh sh -c '
python3 stubs/controller.py /dev/ttyUSB9 & controller=$!
LD_PRELOAD="$PWD/bin/libptyshim.so" MONO_IOMAP=all mono bin/TorbeVex.exe; status=$?
kill $controller; wait $controller
exit $status'
