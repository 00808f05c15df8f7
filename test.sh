#!/bin/bash
# Passes when the program, run against the stand-in, reaches the first module's player.
set -m
log=$(mktemp)
python3 stubs/pluralsight.py 8765 2>$log &
stub=$!
xvfb-run -a sh -c 'openbox & dotnet run --project src/PluralSightAccess-V1/PluralsightGuruAssignment -- http://127.0.0.1:8765' &
wait $!
code=$?
kill -- -$! $stub
if [ $code = 0 ] && grep -q 'GET /player?c=selenium-csharp&m=0 ' $log; then echo '1 passed, 0 failed'; else cat $log; echo '0 passed, 1 failed'; exit 1; fi
