#!/usr/bin/env bash
# Starts MariaDB with the schema and the example data (db/iniciar.sh), then the built program from
# its output folder on $DISPLAY.
set -eu
cd "$(dirname "$0")"
bash db/iniciar.sh
cd src/bin/Debug/net48
FONTCONFIG_FILE="$PWD/fonts.conf" MONO_IOMAP=all exec mono RenriRa.exe
