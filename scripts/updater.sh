#!/usr/bin/env bash
# Starts the updater (006) as the kiosk's station runs it: beside dalsaTec.exe, against the web stand-in.
# The stand-in serves $KEEPING_RUN/web/Update/Eden, filled here with the kiosk's build; the updater
# fetches dalsaTec.exe, Factory.dll and dalsaTec.exe.config from it into its folder and starts dalsaTec.exe.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${KEEPING_RUN:-/tmp/keeping}
cd "$ROOT"
dotnet build KEEPING.slnx -nologo -v q
bash scripts/services.sh
bash stubs/devices/start.sh "$RUN"
. "$RUN/devices.env"
KIOSK=007_dalsaTec/bin/Debug
DIR=006_UpdateVesion/bin/Debug
mkdir -p "$RUN/web/Update/Eden"
if [ -f "$KIOSK/dalsaTec.exe" ]; then
  cp "$KIOSK/dalsaTec.exe" "$KIOSK/dalsaTec.exe.config" "$RUN/web/Update/Eden/"
  cp "$DIR"/* "$KIOSK/"
  DIR=$KIOSK
fi
cd "$DIR"
MONO_IOMAP=all exec mono UpdateVesion.exe
