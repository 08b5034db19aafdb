#!/bin/sh
# Builds the program, its stand-ins and the tests, then runs the tests under Xvfb inside the
# console guard, with the pty shim, and prints "N passed, N failed" from NUnit's result.
set -e
cd "$(dirname "$0")"
xbuild /nologo /verbosity:quiet tests/TorbeVex.Tests.csproj
rm -f bin/TestResult.xml
status=0
xvfb-run -a ./guard.sh env LD_PRELOAD="$PWD/bin/libptyshim.so" MONO_IOMAP=all \
    nunit-console -nologo -noshadow -labels -xml=bin/TestResult.xml bin/TorbeVex.Tests.dll || status=$?
python3 -c '
import sys, xml.etree.ElementTree as ET
r = ET.parse(sys.argv[1]).getroot()
failed = int(r.get("errors")) + int(r.get("failures"))
print("%d passed, %d failed" % (int(r.get("total")) - failed - int(r.get("inconclusive")), failed))' bin/TestResult.xml
exit $status
