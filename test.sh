#!/usr/bin/env bash
# Starts the site with start.sh, runs the tests against it, stops the site and exits with the tests' result.
cd "$(dirname "$0")"
./start.sh &
site=$!
for i in $(seq 180); do curl -sf -o /dev/null http://127.0.0.1:8080/ && break; sleep 1; done
dotnet test tests
result=$?
kill $site
wait $site
exit $result
