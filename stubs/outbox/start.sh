#!/bin/sh
# Output-box stand-in (a device, not part of the program; not rebuilt with it) and program start.
# Builds the LD_PRELOAD library from ptyioctl.c, starts socat with a pty linked to $OUTBOX
# (default /tmp/bilard-outbox) that prints every frame it receives with the time and sends
# nothing back, writes PortName=$OUTBOX into [SERIAL_PORT] of the program's INI when it has
# no PortName yet, then runs the program under mono with the library preloaded.
# Usage: stubs/outbox/start.sh [folder with BilardClock.exe]   (default src/bin/Debug/net48)
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
BIN=$(cd "${1:-$HERE/../../src/bin/Debug/net48}" && pwd)
OUTBOX=${OUTBOX:-/tmp/bilard-outbox}
INI=$BIN/CONFIGS/Bilard_Counter.ini
BUILD=$HERE/build

mkdir -p "$BUILD"
gcc -shared -fPIC -O2 -o "$BUILD/ptyioctl.so" "$HERE/ptyioctl.c" -ldl

# Each frame on its own line, with the time; the empty lines (WriteLine's own "\n") are skipped.
rm -f "$BUILD/frames"
mkfifo "$BUILD/frames"
while IFS= read -r frame; do
    [ -z "$frame" ] || echo "$(date +%T) outbox: $frame"
done < "$BUILD/frames" &
socat -u PTY,link="$OUTBOX",raw,echo=0 - > "$BUILD/frames" &
SOCAT=$!
trap 'sleep 0.5; kill $SOCAT 2>/dev/null' EXIT
trap 'exit 130' INT TERM
for i in 1 2 3 4 5 6 7 8 9 10; do [ -e "$OUTBOX" ] && break; sleep 0.2; done

mkdir -p "$BIN/CONFIGS"
touch "$INI"
if ! tr -d '\r' < "$INI" | awk '/^\[/ { s = ($0 == "[SERIAL_PORT]") } s && /^PortName=/ { f = 1 } END { exit !f }'; then
    awk -v p="$OUTBOX" '{ print } $0 ~ /^\[SERIAL_PORT\]\r?$/ && !d { print "PortName=" p; d = 1 }
        END { if (!d) { print "[SERIAL_PORT]"; print "PortName=" p } }' "$INI" > "$INI.tmp"
    mv "$INI.tmp" "$INI"
fi

cd "$BIN"
MONO_IOMAP=all LD_PRELOAD="$BUILD/ptyioctl.so" mono "$BIN/BilardClock.exe"
