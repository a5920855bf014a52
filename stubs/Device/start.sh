#!/usr/bin/env bash
# Stand-in for switching the phone on: starts the backend stand-in on 127.0.0.1 and the device console
# pointed at it; the backend stops when the console quits. Usage: bash stubs/Device/start.sh [port]
set -e
cd "$(dirname "$0")/../.."
port="${1:-5080}"
dotnet build stubs/Backend/Backend.csproj -v q -nologo -clp:NoSummary
dotnet build stubs/Device/Device.csproj -v q -nologo -clp:NoSummary
dotnet run --no-build --project stubs/Backend -- --urls "http://127.0.0.1:$port" > /dev/null 2>&1 &
backend=$!
trap 'kill $backend 2> /dev/null' EXIT
for i in $(seq 1 100); do
    if (exec 3<> "/dev/tcp/127.0.0.1/$port") 2> /dev/null; then break; fi
    sleep 0.1
done
dotnet run --no-build --project stubs/Device -- --api "http://127.0.0.1:$port"
