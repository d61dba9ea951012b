#!/usr/bin/env bash
# Builds the plug-in, the stand-ins and the tests, then runs the tests under Mono in a virtual X
# display, with the powercfg stand-in on PATH and its state in a temporary folder.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/SmartEnergySaver.Tests/SmartEnergySaver.Tests.csproj" -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export POWERCFG_STATE=$(mktemp -d)
trap 'rm -rf "$POWERCFG_STATE"' EXIT
PATH="$root/stubs/powercfg:$PATH" xvfb-run -a -s "-screen 0 1024x768x24" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    "$root/tests/SmartEnergySaver.Tests/bin/Debug/SmartEnergySaver.Tests.dll" -noshadow "$@"
