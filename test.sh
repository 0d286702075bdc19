#!/usr/bin/env bash
# Installs what is missing, builds every part and runs all tests under Mono;
# the last line says "N passed, N failed".
source "$(dirname "$0")/env.sh"
set +e
# The runner runs beside the tests, with their binding redirects, so the designer finds its
# resources and its program folder as it does when started.
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48
cp "$runner"/xunit.console.exe "$runner"/xunit.*.dll tests/out/
cp tests/out/RalveNia.Tests.dll.config tests/out/xunit.console.exe.config
mono tests/out/xunit.console.exe tests/out/RalveNia.Tests.dll -noappdomain -xml tests/out/results.xml "$@"
code=$?
total=$(grep -o 'total="[0-9]*"' tests/out/results.xml | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' tests/out/results.xml | head -1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' tests/out/results.xml | head -1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' tests/out/results.xml | head -1 | grep -o '[0-9]*')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $code
