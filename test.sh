#!/usr/bin/env bash
# Builds the site and the tests, starts the site on port $TEST_PORT (8090) with a fresh database of
# its own in a copy of the web root, runs the tests against it over HTTP, then stops what it started.
set -eu
cd "$(dirname "$0")"
PORT=${TEST_PORT:-8090}
dotnet build src -nologo -v q
dotnet build tests/Asset_Oracle.Tests -nologo -v q
WEB=$(mktemp -d)
cp -r src/Global.asax src/Web.config src/Views src/bin src/App_Data "$WEB"/
rm -f "$WEB/App_Data/asset.db"
PORT=$PORT WEB_ROOT=$WEB ./start.sh &
SITE_PID=$!
trap 'kill $SITE_PID; wait $SITE_PID; rm -rf "$WEB"' EXIT
for _ in $(seq 120); do
  [ "$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:$PORT/)" = 200 ] && break
  sleep 1
done
SITE_URL=http://127.0.0.1:$PORT/ ASSET_DB=$WEB/App_Data/asset.db dotnet test tests/Asset_Oracle.Tests --no-build
