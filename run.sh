#!/usr/bin/env bash
# Starts the SMS platform stand-in (stubs/SmsServer) on 127.0.0.1:12020, runs the console checks
# (src/ConsoleApplication1) against it with no standard input, then stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
url=http://127.0.0.1:12020

dotnet build stubs/SmsServer/SmsServer.csproj -nologo -v q
dotnet stubs/SmsServer/bin/Debug/net10.0/SmsServer.dll --urls "$url" &
server=$!
trap 'kill "$server" 2>/dev/null || true' EXIT

tries=0
until (exec 3<>/dev/tcp/127.0.0.1/12020) 2>/dev/null; do
    tries=$((tries + 1))
    [ "$tries" -lt 60 ] || { echo "run.sh: the stand-in did not answer on $url" >&2; exit 1; }
    sleep 0.5
done

SMS_API_HOST="$url" dotnet run --project src/ConsoleApplication1 < /dev/null
