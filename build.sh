#!/usr/bin/env bash
# ./build.sh        builds every project of MainProduct.sln
# ./build.sh test   builds, then runs the xunit tests under Mono (windows under Xvfb) and prints "N passed, N failed"
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build MainProduct.sln -nologo -v q -clp:ErrorsOnly
[ "${1:-}" = test ] || exit 0
cd tests/bin/Debug/net48
x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
set +e
$x mono runner/xunit.console.exe Tests.dll -noshadow -parallel none -xml results.xml
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('results.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {int(a.get('skipped'))} skipped")
PY
exit $rc
