#!/usr/bin/env bash
# Builds everything and runs all the tests, with the stand-in web services started for them on
# http://localhost:80 and stopped after.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FenveRo.slnx
dotnet stubs/WebServices/bin/Debug/net10.0/WebServices.dll &
services=$!
trap 'kill $services' EXIT
for i in $(seq 100); do
    if (exec 3<>/dev/tcp/localhost/80) 2>/dev/null; then break; fi
    sleep 0.2
done
dotnet test tests --no-build
