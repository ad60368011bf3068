#!/usr/bin/env bash
# Starts the back office (001) with what it needs: MariaDB, the data-service host and the web stand-in
# (scripts/services.sh), and the device simulators its device screens drive (stubs/devices/start.sh).
# It runs in its build folder, where its sys.config is read. The seeded administrator is admin / admin.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${KEEPING_RUN:-/tmp/keeping}
cd "$ROOT"
dotnet build KEEPING.slnx -nologo -v q
bash scripts/services.sh
bash stubs/devices/start.sh "$RUN"
. "$RUN/devices.env"
cd 001_Welvidor/bin/Debug
MONO_IOMAP=all exec mono Welvidor.exe
