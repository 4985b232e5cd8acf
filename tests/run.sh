#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, and runs the tests under Mono with Xvfb.
# The last line printed is "N passed, N failed".
set -u
cd "$(dirname "$0")"
if ! dotnet build PocketAllegro.Tests.csproj -nologo -v q; then
    echo "0 passed, 1 failed"; exit 1
fi
packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The program keeps its settings in the registry, which Mono keeps under $HOME: use a fresh one.
export HOME=$(mktemp -d)
xvfb-run -a mono "$runner" bin/Debug/net48/PocketAllegro.Tests.dll -noshadow -parallel none -xml bin/results.xml
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
try:
    a = ET.parse("bin/results.xml").getroot().find("assembly")
    print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", "0"))))
except Exception:
    print("0 passed, 1 failed")
PY
exit $rc
