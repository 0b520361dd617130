#!/usr/bin/env bash
# Builds the stand-ins and the tests, then runs the tests under Xvfb with a HOME of their own.
set -e
cd "$(dirname "$0")/.."
bash stubs/build.sh
dotnet build tests
export HOME="$(mktemp -d)" PATH="$PWD/stubs:$PATH" LD_LIBRARY_PATH="$PWD/stubs" MONO_IOMAP=all
xvfb-run -a dotnet test tests --no-build < /dev/null
