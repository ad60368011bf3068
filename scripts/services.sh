#!/usr/bin/env bash
# Starts, if not running, what the programs need: a private MariaDB on 127.0.0.1:3307 holding the
# database "keeping" (made from db/ when it is missing, or anew with --reset-db) and the data-service
# host (stubs/TALVONIADataService) on tcp://127.0.0.1:7013/DataProvider, and the web stand-in
# (stubs/web) on http://127.0.0.1:8090 serving $KEEPING_RUN/web and logging to $KEEPING_RUN/web.log,
# and the SMTP sink (stubs/web/smtp.py) on 127.0.0.1:2525 keeping each mail in $KEEPING_RUN/mail.
# "services.sh stop" stops them. State lives in $KEEPING_RUN (default /tmp/keeping).
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${KEEPING_RUN:-/tmp/keeping}
SOCK=$RUN/mysqld.sock
M="mariadb --socket=$SOCK -uroot"
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ "$1" = "stop" ]; then
  for p in dataservice web smtp; do [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true; done
  [ -f "$RUN/mysqld.pid" ] && kill "$(cat "$RUN/mysqld.pid")" 2>/dev/null || true
  exit 0
fi

mkdir -p "$RUN"
if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  [ -d "$RUN/mysql/mysql" ] || mariadb-install-db --user=root --datadir="$RUN/mysql" >"$RUN/install.log" 2>&1
  setsid mariadbd --user=root --datadir="$RUN/mysql" --socket="$SOCK" --port=3307 --bind-address=127.0.0.1 \
    --lower-case-table-names=1 --pid-file="$RUN/mysqld.pid" </dev/null >"$RUN/mysqld.log" 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
if [ "$1" = "--reset-db" ] || ! $M -e "use keeping" 2>/dev/null; then
  bash "$ROOT/db/create.sh" keeping --socket="$SOCK" -uroot
  $M -e "CREATE USER IF NOT EXISTS 'keeping'@'localhost' IDENTIFIED BY 'keeping';
         CREATE USER IF NOT EXISTS 'keeping'@'127.0.0.1' IDENTIFIED BY 'keeping';
         GRANT ALL ON keeping.* TO 'keeping'@'localhost'; GRANT ALL ON keeping.* TO 'keeping'@'127.0.0.1';"
fi
if ! listening 7013; then
  setsid mono "$ROOT/stubs/TALVONIADataService/Host/bin/Debug/TALVONIADataService.Host.exe" </dev/null >"$RUN/dataservice.log" 2>&1 &
  echo $! >"$RUN/dataservice.pid"
  for i in $(seq 30); do listening 7013 && break; sleep 1; done
  listening 7013 || { cat "$RUN/dataservice.log"; exit 1; }
fi
mkdir -p "$RUN/web" && cp -rn "$ROOT/stubs/web/files/." "$RUN/web/"
if ! listening 8090; then
  setsid python3 "$ROOT/stubs/web/server.py" 8090 "$RUN/web" "$RUN/web.log" </dev/null >"$RUN/web.out" 2>&1 &
  echo $! >"$RUN/web.pid"
  for i in $(seq 10); do listening 8090 && break; sleep 1; done
fi
if ! listening 2525; then
  setsid python3 "$ROOT/stubs/web/smtp.py" 2525 "$RUN/mail" </dev/null >"$RUN/smtp.out" 2>&1 &
  echo $! >"$RUN/smtp.pid"
  for i in $(seq 10); do listening 2525 && break; sleep 1; done
fi
