#!/usr/bin/env bash
# Starts the card designer, optionally with a card file to open:   ./start.sh [card.dnc]
# or the data tool with a card file:                                ./start.sh --data card.dnc
# Builds first, and runs on a virtual display when none is set, with the PDF card printer up.
source "$(dirname "$0")/env.sh"
program="bin/IxdeTia-Plus.exe"
if [ "${1:-}" = "--data" ]; then program="bin/IxdeTia-Plus(Data).exe"; shift; fi
exec mono "$program" "$@"
