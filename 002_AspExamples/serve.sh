#!/usr/bin/env bash
# Serves the upload page at http://127.0.0.1:PORT/WebForm1.aspx (PORT: the first argument, 8080 if
# none): fastcgi-mono-server4 on PORT+1 behind nginx. Build the page first (see README).
# Ctrl-C, or TERM to this script, stops both.
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
fcgi_port=$((port + 1))
run=$(mktemp -d)
mkdir -p "$here/src/ExUpLoads"
sed -e "s|@ROOT@|$here/src|; s|@PORT@|$port|; s|@FCGI@|$fcgi_port|" "$here/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$here/src" /socket=tcp:127.0.0.1:$fcgi_port &
fcgi=$!
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
web=$!
trap 'kill $fcgi $web; wait; rm -rf "$run"' EXIT
trap exit INT TERM
echo "Serving http://127.0.0.1:$port/WebForm1.aspx"
wait
