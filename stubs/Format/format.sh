#!/bin/sh
# Stand-in for the Windows format tool run by clsCommon.main.FormatDrive: format.sh DRIVEFOLDER LABEL.
# "Formats" a stand-in stick: removes everything in the folder except the stand-in's .susb_* files
# and keeps LABEL in .susb_label. Exit 0 on success, 1 when the folder is not a stick, 2 on bad usage.
[ $# -ge 1 ] && [ -d "$1" ] || { echo "usage: $0 DRIVEFOLDER [LABEL]" >&2; exit 2; }
[ -f "$1/.susb_stick" ] || { echo "$1: not a USB stick (no .susb_stick)" >&2; exit 1; }
find "$1" -mindepth 1 -maxdepth 1 ! -name '.susb_*' -exec rm -rf {} + || exit 1
printf '%s\n' "$2" > "$1/.susb_label"
