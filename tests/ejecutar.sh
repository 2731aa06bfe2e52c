#!/usr/bin/env bash
# Installs what is missing (Debian packages: run as root), builds and runs the tests on $DISPLAY,
# or on an Xvfb display of its own when none is set.
set -eu
cd "$(dirname "$0")/.."
paquetes="mono-complete xvfb openbox xdotool mariadb-server gcc fonts-liberation fonts-comic-neue"
faltan=$(for p in $paquetes; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$faltan" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $faltan >/dev/null
fi
if [ -z "${DISPLAY:-}" ]; then
  n=99
  while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  export DISPLAY=:$n
  Xvfb "$DISPLAY" -screen 0 1280x800x24 >/dev/null 2>&1 &
  sleep 2
fi
# frmEntrando connects when it is activated, which takes a window manager; where one runs already
# this one leaves.
openbox >/dev/null 2>&1 &
dotnet build tests/Tests.csproj
cd tests/bin/Debug/net48
FONTCONFIG_FILE="$PWD/fonts.conf" MONO_IOMAP=all mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  Tests.dll -parallel none -noshadow
