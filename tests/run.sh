#!/usr/bin/env bash
# Builds the tracker and its tests, starts the event API stand-in on port 8766 over a copy of its
# data (the tests change states in it), and runs the tests under Xvfb with settings of their own.
set -eu
cd "$(dirname "$0")/.."
dotnet build stubs/EventApi/EventApi.csproj -v q -nologo
dotnet build tests/V1.1.Tests/V1.1.Tests.csproj -v q -nologo
export EVENT_API_DATA=$(mktemp -d) XDG_DATA_HOME=$(mktemp -d)
runner=$(mktemp -d)
cp stubs/EventApi/*.json "$EVENT_API_DATA"
mono stubs/EventApi/bin/Debug/net48/EventApi.exe 8766 "$EVENT_API_DATA" &
api=$!
trap 'kill $api; rm -rf "$EVENT_API_DATA" "$XDG_DATA_HOME" "$runner"' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8766) 2>/dev/null && break; sleep 0.2; done
# Under Mono the settings come from the entry program's .config, so the runner gets the tests' one.
cp "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"xunit.runner.console/2.9.3/tools/net48/* "$runner"
cp tests/V1.1.Tests/bin/Debug/net48/V1.1.Tests.dll.config "$runner/xunit.console.exe.config"
xvfb-run -a mono "$runner/xunit.console.exe" tests/V1.1.Tests/bin/Debug/net48/V1.1.Tests.dll -noappdomain -parallel none
