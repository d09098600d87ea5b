#!/bin/bash
# Builds the program and its tests, runs them under Mono with xunit's console runner and ends with
# "N passed, N failed"; exits non-zero when a test fails.
cd "$(dirname "$0")/.."
dotnet build tests/welrizo.Tests/welrizo.Tests.csproj -c Release -nologo -v q || exit 1
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
RESULT="$(mktemp -d)/result.xml"
MONO_IOMAP=all mono "$RUNNER" tests/welrizo.Tests/bin/Release/welrizo.Tests.dll -parallel none -noshadow -xml "$RESULT"
python3 - "$RESULT" <<'PY'
import sys, xml.etree.ElementTree as ET
passed = failed = 0
try:
    for a in ET.parse(sys.argv[1]).getroot().iter("assembly"):
        passed += int(a.get("passed", 0)); failed += int(a.get("failed", 0)) + int(a.get("errors", 0))
except Exception:
    failed += 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
