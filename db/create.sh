#!/usr/bin/env bash
# Creates (or re-creates) the smart-locker database.
#
#   bash db/create.sh <database> [extra mariadb client args...]
#   e.g. bash db/create.sh keeping --socket=/tmp/keeping/mysqld.sock -uroot
#
# Drops the database if it exists, creates it with utf8mb4, then loads schema.sql, procedures.sql,
# the area files procedures_*.sql and seed.sql in that order. The extra arguments go to every client
# call unchanged.
set -euo pipefail
db="$1"
shift
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
mariadb "$@" --default-character-set=utf8mb4 -e \
    "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;"
for f in schema.sql $(cd "$here" && ls procedures*.sql) seed.sql; do
    echo "create.sh: loading $f into $db" >&2
    mariadb "$@" --default-character-set=utf8mb4 "$db" < "$here/$f"
done
