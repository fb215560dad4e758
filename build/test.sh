#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, starts the stand-ins that the tests talk to
# (vendor server on 127.0.0.1:18099, service pipe) and runs every test under mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -v q -nologo
bash stubs/SUSBInt/build.sh tests/bin
# Sticks that an interrupted run left mounted (tests mount them under /mnt/susb-test-*).
for m in /mnt/susb-test-*; do mountpoint -q "$m" && umount "$m"; rmdir "$m" 2>/dev/null || true; done
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & pids+=($!)
  export DISPLAY=:97
fi
data=$(mktemp -u /tmp/vendor-XXXXXX.json)
python3 stubs/VendorServer/server.py --port 18099 --data "$data" >/dev/null 2>&1 & pids+=($!)
mono bin/FIntServ.exe >/dev/null 2>&1 & pids+=($!)
sleep 2
export MONO_IOMAP=all
timeout -k 10 600 mono tools/xunit/xunit.console.exe tests/bin/Tests.dll -parallel none -noshadow "$@"
