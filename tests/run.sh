#!/usr/bin/env bash
# Builds the program and the tests and runs them under Mono and Xvfb against a fresh test database
# on the local MariaDB server (started by db/server.sh). Extra arguments go to the xunit console
# runner (e.g. -class ZenbeVio.Tests.LagerTests). Ends with the line "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
bash db/server.sh
dotnet build tests/ZenbeVio.Tests.csproj -nologo -v q -clp:ErrorsOnly
ERGEBNIS=$(mktemp -d)/ergebnis.xml
set +e
xvfb-run -a -s "-screen 0 1024x768x24" \
    mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/bin/Debug/net48/ZenbeVio.Tests.dll -noshadow -parallel none -xml "$ERGEBNIS" "$@"
RC=$?
set -e
[ -f "$ERGEBNIS" ] || { echo "0 passed, 1 failed"; exit 1; }
python3 - "$ERGEBNIS" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", 0))))
PY
exit $RC
