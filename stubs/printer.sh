#!/bin/bash
# Stand-in for a network receipt printer, on socat: takes print data on 127.0.0.1 TCP 9100 and
# appends it to a file, and answers each search datagram on 127.0.0.1 UDP 22222 with its model.
# Usage: stubs/printer.sh [file, default printed.bin] [model, default TSP654II]
out="${1:-printed.bin}"
model="${2:-TSP654II}"
trap 'kill $(jobs -p)' EXIT
socat -u TCP-LISTEN:9100,bind=127.0.0.1,reuseaddr,fork "OPEN:$out,creat,append" &
socat UDP-RECVFROM:22222,bind=127.0.0.1,fork "SYSTEM:printf %s '$model'" &
wait
