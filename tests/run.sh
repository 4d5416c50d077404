#!/bin/bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono (and Xvfb when
# there is no display). Ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Classic.Tests.csproj -c Debug -v q -nologo || exit 1
# The runner sits beside the tests, so the program's own folder (Application.StartupPath: its
# files, Report/ templates) is the tests' folder, and the tests run from it.
packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit* bin/Debug/net48/
cd bin/Debug/net48
export MONO_IOMAP=all
# Mono's file dialogs open on the Desktop folder when the program's folder is not found, and stop
# with an error where a fresh machine has none.
mkdir -p "$HOME/Desktop"
cmd=(mono xunit.console.exe Classic.Tests.dll -parallel none -noshadow -xml ../../results.xml "$@")
if [ -z "${DISPLAY:-}" ]; then cmd=(xvfb-run -a -s "-screen 0 1280x1024x24" "${cmd[@]}"); fi
"${cmd[@]}"
rc=$?
python3 - ../../results.xml <<'PY' || exit 1
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
total, failed, errors, skipped = (int(a.get(k, 0)) for k in ('total', 'failed', 'errors', 'skipped'))
print('%d passed, %d failed' % (total - failed - errors - skipped, failed + errors) + (', %d skipped' % skipped if skipped else ''))
sys.exit(0 if total > 0 else 1)
PY
exit $rc
