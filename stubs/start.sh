#!/usr/bin/env bash
# Builds the tracker and starts it against the event API stand-in (stubs/EventApi) on
# 127.0.0.1:${EVENT_API_PORT:-8765}; the stand-in stops when the tracker exits.
set -eu
cd "$(dirname "$0")/.."
port=${EVENT_API_PORT:-8765}
dotnet build stubs/EventApi/EventApi.csproj -v q -nologo
dotnet build src/V1.1.csproj -v q -nologo
mono stubs/EventApi/bin/Debug/net48/EventApi.exe "$port" stubs/EventApi &
api=$!
trap 'kill $api' EXIT
sed -i "s#<value>http[^<]*/v1/</value>#<value>http://127.0.0.1:$port/v1/</value>#" src/bin/Debug/net48/V1.1.exe.config
mono src/bin/Debug/net48/V1.1.exe
