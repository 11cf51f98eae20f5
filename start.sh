#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:$PORT (8080 unless PORT is set): builds it when WEB_ROOT is
# not given, creates $WEB_ROOT/App_Data/asset.db from App_Data/schema.sql when it is missing, then
# runs fastcgi-mono-server4 behind nginx until it is stopped, and stops both then.
set -eu
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=$((PORT + 1000))
if [ -z "${WEB_ROOT:-}" ]; then
  dotnet build src -nologo -v q >&2
  WEB_ROOT=src
fi
WEB=$(cd "$WEB_ROOT" && pwd)
RUN=$PWD/run/$PORT
mkdir -p "$RUN/tmp" "$RUN/zoneinfo"
[ -f "$WEB/App_Data/asset.db" ] || sqlite3 "$WEB/App_Data/asset.db" < "$WEB/App_Data/schema.sql"
# Mono looks time zones up by file name: the controllers ask for "Eastern Standard Time".
ln -sfn /usr/share/zoneinfo/America/New_York "$RUN/zoneinfo/Eastern Standard Time"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/tmp/body;
  proxy_temp_path $RUN/tmp/proxy;
  fastcgi_temp_path $RUN/tmp/fastcgi;
  uwsgi_temp_path $RUN/tmp/uwsgi;
  scgi_temp_path $RUN/tmp/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $WEB;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF
TZDIR=$RUN/zoneinfo fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/mono.log" 2>&1 &
MONO_PID=$!
nginx -e "$RUN/error.log" -p "$RUN" -c "$RUN/nginx.conf" &
NGINX_PID=$!
trap 'kill $NGINX_PID $MONO_PID 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
echo "Site at http://127.0.0.1:$PORT/"
wait
