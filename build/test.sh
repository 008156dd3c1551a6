#!/usr/bin/env bash
# Builds every program and runs all tests under Mono; prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build BrileNex.slnx -nologo -v q -clp:ErrorsOnly
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)
out=tests/BrileNex.Tests/bin/Debug/net48
cmd=(xvfb-run -a mono "$runner/xunit.console.exe" $out/BrileNex.Tests.dll -noappdomain -noshadow -parallel none -xml $out/result.xml)
set +e
# The tests' server listens on its fixed port: where the machine allows, in a network namespace of their own.
if unshare -n true 2>/dev/null; then
  unshare -n sh -c 'ip link set lo up && exec "$@"' sh "${cmd[@]}"
else
  "${cmd[@]}"
fi
rc=$?
set -e
python3 - $out/result.xml <<'PY'
import sys, xml.etree.ElementTree as ET
p = f = s = 0
for a in ET.parse(sys.argv[1]).getroot().iter('assembly'):
    p += int(a.get('passed', 0)); f += int(a.get('failed', 0)) + int(a.get('errors', 0)); s += int(a.get('skipped', 0))
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
exit $rc
