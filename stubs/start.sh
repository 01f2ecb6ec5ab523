#!/usr/bin/env bash
# Starts the receiving screen with its stand-ins: the head-office service on 127.0.0.1:18090
# (CREDIT_URL in src/App.config), the local database (made from src/LocalDb.sql and
# stubs/store-sample.sql when missing), the printer (stubs/printer.sh), then the program under Mono (without a display, under xvfb-run with a window manager).
set -e
cd "$(dirname "$0")/.."
dotnet build -v q -nologo
stubs/printer.sh
bin=src/bin/Debug/net48
[ -f $bin/store.db ] || cat src/LocalDb.sql stubs/store-sample.sql | sqlite3 $bin/store.db
mono stubs/CreditService/bin/Debug/net48/CreditService.exe 18090 &
service=$!
trap 'kill $service' EXIT
sleep 1
cd $bin
if [ -n "$DISPLAY" ]; then mono ReceiveGoods.exe; else xvfb-run -a bash -c 'openbox & mono ReceiveGoods.exe'; fi
