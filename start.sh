#!/usr/bin/env bash
# Starts ZenbeVio: the local database with the sample data when it is not running, then the
# program under Mono (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
if ! mariadb -h127.0.0.1 -P3307 -uzenbevio -pzenbevio -e "USE zenbevio" >/dev/null 2>&1; then
    bash db/server.sh sample
fi
dotnet build src/ZenbeVio.csproj -nologo -v q -clp:ErrorsOnly
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a -s "-screen 0 1024x768x24" mono src/bin/Debug/net48/ZenbeVio.exe
fi
exec mono src/bin/Debug/net48/ZenbeVio.exe
