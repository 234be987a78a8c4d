#!/usr/bin/env bash
# Starts the stand-in trade/market/history server, then the program (under xvfb-run where there is no display).
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all
mono TradeServer.exe &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 2
if [ -n "$DISPLAY" ]; then mono FENDEVEX.exe "$@"; else xvfb-run -a mono FENDEVEX.exe "$@"; fi
