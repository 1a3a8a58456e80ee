#!/usr/bin/env bash
# Builds the site, then serves src/ through fastcgi-mono-server4 on 127.0.0.1:9000 behind nginx on
# 127.0.0.1:8080 until stopped.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -v q -nologo
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
server=$!
trap "kill $server" EXIT
mkdir -p obj/nginx
nginx -p "$PWD/obj/nginx" -c "$PWD/nginx.conf"
