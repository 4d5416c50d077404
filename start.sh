#!/bin/bash
# Starts the program on this machine: MariaDB with the program's database, the message broker and
# the stand-ins of stubs/, then classic.exe from its own folder under Mono (under Xvfb when there
# is no display).
set -euo pipefail
cd "$(dirname "$0")"
bash tools/services.sh
for s in tools/hosts.sh tools/taxserver.sh; do if [ -f "$s" ]; then bash "$s"; fi; done
dotnet build src/Classic.csproj -v q -nologo
cd src/bin/Debug/net48
export MONO_IOMAP=all
# Mono's X input method crashes the program now and then while a user types; keys go straight in.
export MONO_WINFORMS_XIM_STYLE=disabled
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono classic.exe
fi
exec mono classic.exe
