#!/bin/bash
# Installs what is missing, starts the database (seeded anew), builds and runs the tests.
set -e
cd "$(dirname "$0")"
NEED=""
for p in mono-complete mariadb-server xvfb xauth; do
    dpkg -s "$p" >/dev/null 2>&1 || NEED="$NEED $p"
done
if [ -n "$NEED" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $NEED
fi
bash db/start.sh --reset
export MONO_IOMAP=all
xvfb-run -a dotnet test tests/DRGNational.Tests "$@"
