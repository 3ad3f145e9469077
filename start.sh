#!/usr/bin/env bash
# Starts ELVELIA: the database stand-in, then the program under Mono (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
bash db/start
dotnet build src/ELVELIA.csproj -nologo -v q
export MONO_IOMAP=all
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono ELVELIA.exe; fi
exec xvfb-run -a -s "-screen 0 1280x800x24" mono ELVELIA.exe
