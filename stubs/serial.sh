#!/bin/bash
# Stand-in for the two serial devices and the null-modem cables between them and the program.
# Starts (unless already running) two socat cables of linked pseudo-terminals:
#   /dev/ttyS80 (left port of the program)  <-> /dev/ttyS81 (left device)
#   /dev/ttyS82 (right port of the program) <-> /dev/ttyS83 (right device)
# builds modemlines.so if missing, and runs the command it is given with it preloaded.
# A user plays a device by writing to its end (printf 'AB\r\n' > /dev/ttyS81) and reading it.
set -e
here=$(cd "$(dirname "$0")" && pwd)

cable() {
	if ! pgrep -f "link=$1," > /dev/null; then
		rm -f "$1" "$2"
		setsid socat "pty,link=$1,raw,echo=0" "pty,link=$2,raw,echo=0" < /dev/null > /dev/null 2>&1 &
	fi
}
cable /dev/ttyS80 /dev/ttyS81
cable /dev/ttyS82 /dev/ttyS83
for end in /dev/ttyS80 /dev/ttyS81 /dev/ttyS82 /dev/ttyS83; do
	for try in $(seq 50); do [ -e "$end" ] && break; sleep 0.1; done
done

[ -f "$here/modemlines.so" ] || gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl
LD_PRELOAD="$here/modemlines.so" exec "$@"
