#!/usr/bin/env bash
# Builds the stand-ins for Windows' user32, advapi32 and powrprof from windows.c.
set -e
cd "$(dirname "$0")"
for nom in user32 advapi32 powrprof; do
    gcc -shared -fPIC -o "lib$nom.so" windows.c
done
