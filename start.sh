#!/usr/bin/env bash
# Builds the site (where Web.csproj is beside this script) and serves it on 127.0.0.1:PORT (default 8080)
# through nginx and fastcgi-mono-server4 (on PORT+1) until stopped.
set -euo pipefail
cd "$(dirname "$0")"
port=${1:-${PORT:-8080}}
fcgi_port=$((port + 1))
[ ! -f Web.csproj ] || dotnet build Web.csproj -nologo -v q
run=$(mktemp -d)
sed -e "s/@PORT@/$port/; s/@FCGI_PORT@/$fcgi_port/; s#@ROOT@#$PWD#" nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:$fcgi_port &
nginx -p "$run" -c "$run/nginx.conf" &
echo "Serving on http://127.0.0.1:$port/"
wait -n
