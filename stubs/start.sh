#!/usr/bin/env bash
# Starts the receiving screen with its stand-ins: the head-office service on 127.0.0.1:18090
# (CREDIT_URL in src/App.config), then the program under Mono (under xvfb-run without a display).
set -e
cd "$(dirname "$0")/.."
dotnet build -v q -nologo
bin=src/bin/Debug/net48
mono stubs/CreditService/bin/Debug/net48/CreditService.exe 18090 &
service=$!
trap 'kill $service' EXIT
sleep 1
cd $bin
if [ -n "$DISPLAY" ]; then mono ReceiveGoods.exe; else xvfb-run -a mono ReceiveGoods.exe; fi
