#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests under Xvfb.
cd "$(dirname "$0")/.."
xvfb-run -a -s "-screen 0 1400x900x24" dotnet test tests/DAM_pro.Tests
