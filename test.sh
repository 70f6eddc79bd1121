#!/usr/bin/env bash
# Runs the client against the stand-in Java server, then with nothing listening on port 1950.
cd "$(dirname "$0")" && dotnet build src -v q || exit 1
pass=0 fail=0
run() { out=$(timeout 20 dotnet src/bin/Debug/net10.0/csharp_client.dll 2>&1); }
check() { if [[ $out == $1 ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $out"; fi; }
java stubs/JavaServer.java & server=$!
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/1950) 2>/dev/null && break; sleep 0.2; done
run; check $'Server invoked\nbbb'
kill $server; wait $server 2>/dev/null
run; check '*SocketException*Connection refused*'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
