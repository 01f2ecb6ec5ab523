#!/usr/bin/env bash
# Runs all the tests, with the printer stand-in. It starts a window manager first: the keypad types with
# SendKeys, which goes to the active window, and without a window manager none is active.
cd "$(dirname "$0")/.."
stubs/printer.sh
openbox &
wm=$!
trap 'kill $wm' EXIT
dotnet test
