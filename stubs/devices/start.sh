#!/usr/bin/env bash
# Starts the device stand-ins (the lock board and cash acceptor cannot be had here): two socat
# pseudo-terminal pairs and, on their far ends, the plain simulators lockboard.py and cashbox.py.
#
#   bash stubs/devices/start.sh RUN_DIR          start (does nothing for what is already running)
#   bash stubs/devices/start.sh RUN_DIR stop     stop
#
# The program opens RUN_DIR/ttyLock (sys.config ComLock) and RUN_DIR/ttyBox (sys.config ComBox).
# Mono's SerialPort cannot open a pseudo-terminal as it is: it fails on the modem-line ioctl
# (set_signal, ENOTTY) and on 7E1 (set_attributes, a pty takes only CS8 without parity). So this also
# writes RUN_DIR/mono.config, the system Mono config plus a map of those two MonoPosixHelper calls to
# libc isatty (1 = success on a tty; the pty is already raw). Run the program with
# MONO_CONFIG=RUN_DIR/mono.config (RUN_DIR/devices.env exports it).
#
# Control (one line in, one line out): lock board on 127.0.0.1:$LOCK_CTL_PORT (default 7021):
# "close B L", "state B L", "states"; cash acceptor on 127.0.0.1:$BOX_CTL_PORT (default 7022):
# "insert CH", "state". Frame logs: RUN_DIR/lock.log, RUN_DIR/box.log.
set -e
[ -n "$1" ] || { echo "usage: $0 RUN_DIR [stop]" >&2; exit 2; }
HERE=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$1"
RUN=$(cd "$1" && pwd)
LOCK_CTL_PORT=${LOCK_CTL_PORT:-7021}
BOX_CTL_PORT=${BOX_CTL_PORT:-7022}

# alive NAME: the process in RUN_DIR/NAME.pid runs (not a zombie) and is ours (its command names RUN_DIR)
alive() {
  local p; p=$(cat "$RUN/$1.pid" 2>/dev/null) || return 1
  [ -r "/proc/$p/stat" ] && ! grep -q '^[0-9]* (.*) Z' "/proc/$p/stat" 2>/dev/null &&
    tr '\0' ' ' <"/proc/$p/cmdline" 2>/dev/null | grep -qF -- "$RUN/"
}
halt() {
  if alive "$1"; then
    kill "$(cat "$RUN/$1.pid")" 2>/dev/null || true
    for i in $(seq 50); do alive "$1" || break; sleep 0.1; done
  fi
  rm -f "$RUN/$1.pid"
}

if [ "$2" = "stop" ]; then
  for p in lockboard cashbox socat-lock socat-box; do halt $p; done
  exit 0
fi

# start_one NAME TTY SIMULATOR CTLPORT LOG
start_one() {
  local name=$1 tty=$RUN/$2 sim=$3 port=$4 log=$RUN/$5
  if alive "socat-$name" && alive "$sim"; then return 0; fi
  halt "$sim"; halt "socat-$name"; rm -f "$tty" "$tty.sim"
  setsid socat -d -d "pty,rawer,link=$tty" "pty,rawer,link=$tty.sim" </dev/null >"$RUN/socat-$name.log" 2>&1 &
  echo $! >"$RUN/socat-$name.pid"
  for i in $(seq 50); do [ -e "$tty" ] && [ -e "$tty.sim" ] && break; sleep 0.1; done
  [ -e "$tty.sim" ] || { cat "$RUN/socat-$name.log" >&2; exit 1; }
  setsid python3 "$HERE/$sim.py" "$tty.sim" "$port" "$log" </dev/null >"$RUN/$sim.out" 2>&1 &
  echo $! >"$RUN/$sim.pid"
  # (not "alive": until setsid has exec'd, the pid still shows this script's command line)
  for i in $(seq 100); do grep -q '^ready' "$RUN/$sim.out" 2>/dev/null && break; sleep 0.1; done
  grep -q '^ready' "$RUN/$sim.out" 2>/dev/null || { echo "$sim did not start:" >&2; cat "$RUN/$sim.out" >&2; exit 1; }
}

start_one lock ttyLock lockboard "$LOCK_CTL_PORT" lock.log
start_one box ttyBox cashbox "$BOX_CTL_PORT" box.log

python3 - "$RUN/mono.config" <<'EOF'
import sys
src = open("/etc/mono/config").read()
entries = '''<configuration>
	<!-- devices stand-in: let Mono's SerialPort open a pseudo-terminal (see stubs/devices/start.sh) -->
	<dllmap dll="MonoPosixHelper" os="!windows">
		<dllentry dll="libc.so.6" name="set_signal" target="isatty"/>
		<dllentry dll="libc.so.6" name="set_attributes" target="isatty"/>
	</dllmap>
'''
open(sys.argv[1], "w").write(src.replace("<configuration>", entries, 1))
EOF
cat >"$RUN/devices.env" <<EOF
export MONO_CONFIG=$RUN/mono.config
COM_LOCK=$RUN/ttyLock
COM_BOX=$RUN/ttyBox
LOCK_CTL_PORT=$LOCK_CTL_PORT
BOX_CTL_PORT=$BOX_CTL_PORT
EOF
echo "devices: ComLock=$RUN/ttyLock (control 127.0.0.1:$LOCK_CTL_PORT), ComBox=$RUN/ttyBox (control 127.0.0.1:$BOX_CTL_PORT), MONO_CONFIG=$RUN/mono.config"
