#!/bin/sh
# Builds the SUSBInt.dll stand-in: bash stubs/SUSBInt/build.sh OUTDIR  ->  OUTDIR/libSUSBInt.so
set -e
[ -n "$1" ] || { echo "usage: $0 OUTDIR" >&2; exit 2; }
mkdir -p "$1"
gcc -shared -fPIC -O2 -Wall -fvisibility=hidden -o "$1/libSUSBInt.so" "$(dirname "$0")/susbint.c"
