#!/usr/bin/env bash
# Starts the kiosk (007) with what it needs: MariaDB, the data-service host and the web stand-in
# (scripts/services.sh) and the lock-board and cash-acceptor simulators (stubs/devices/start.sh).
# It runs in its build folder, where sys.config and configNoteType.txt are read.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${KEEPING_RUN:-/tmp/keeping}
cd "$ROOT"
dotnet build KEEPING.slnx -nologo -v q
bash scripts/services.sh
bash stubs/devices/start.sh "$RUN"
. "$RUN/devices.env"
cd 007_dalsaTec/bin/Debug
MONO_IOMAP=all exec mono dalsaTec.exe
