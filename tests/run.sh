#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests under Xvfb.
# The LD_PRELOAD library lets Mono's SerialPort open the socat ptys of the serial tests.
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyfix/ptyfix.so stubs/ptyfix/ptyfix.c -ldl || exit 1
FONTCONFIG_FILE="$PWD/stubs/fontconfig/fonts.conf" LD_PRELOAD="$PWD/stubs/ptyfix/ptyfix.so" xvfb-run -a -s "-screen 0 1400x900x24" dotnet test tests/DAM_pro.Tests
