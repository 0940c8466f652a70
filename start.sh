#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/, with the stand-in mail server, until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src/Welvelio.csproj -nologo -v q
trap 'kill $(jobs -p) 2>/dev/null' EXIT
stubs/smtp-server &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf -e stderr -g 'daemon off;' &
wait -n
