#!/usr/bin/env bash
# Builds everything and runs every test: starts MariaDB with a fresh database from db/, the
# data-service host (scripts/services.sh) and the device simulators (stubs/devices/start.sh), then
# the xunit tests under Mono (under Xvfb where a test needs a display). The last line is the
# runner's totals, "N passed, N failed".
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
export MONO_IOMAP=all
dotnet build KEEPING.slnx -nologo -v q
bash scripts/services.sh --reset-db
RUN=${KEEPING_RUN:-/tmp/keeping}
bash stubs/devices/start.sh "$RUN"
. "$RUN/devices.env"
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$RUNNER" $(ls tests/*/bin/Debug/*.Tests.dll) -parallel none -xml /tmp/keeping-tests.xml
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('/tmp/keeping-tests.xml').getroot().findall('assembly')
p = sum(int(x.get('passed', 0)) for x in a); f = sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a)
s = sum(int(x.get('skipped', 0)) for x in a)
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
exit $rc
