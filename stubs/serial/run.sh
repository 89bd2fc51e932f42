#!/usr/bin/env bash
# Stand-in for the serial device that FileStart2 watches: builds ctsline.so with gcc, starts socat
# with a pseudo-terminal pair whose one end is linked as /dev/ttyUSB0, then runs the command given
# with the library preloaded, and stops socat when it ends. CTS follows the file $FS2_CTS
# (default /tmp/fs2-cts): `echo 1 > /tmp/fs2-cts` raises it, `echo 0 > /tmp/fs2-cts` drops it.
# Usage: stubs/serial/run.sh COMMAND [ARGS...]   (needs root to make the link in /dev)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/ctsline.so" "$here/ctsline.c" -ldl
export FS2_CTS=${FS2_CTS:-/tmp/fs2-cts}
echo 0 > "$FS2_CTS"
if [ -L /dev/ttyUSB0 ]; then rm /dev/ttyUSB0; fi
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0 &
socat_pid=$!
trap 'kill $socat_pid' EXIT
while [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
LD_PRELOAD="$here/ctsline.so" "$@"
