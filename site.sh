#!/usr/bin/env bash
# The site's one entry point: "./site.sh test" installs what is missing, builds and runs the tests;
# "./site.sh start" installs what is missing, builds and serves the site until stopped.
set -euo pipefail
cd "$(dirname "$0")"
PACKAGES="mono-complete libmono-system-data-entity4.0-cil libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light libsqlite3-0"

install_packages() {
  if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $PACKAGES
  fi
}

case "${1:-}" in
  test)
    install_packages
    dotnet test tests/CollectStickers.Tests
    ;;
  start)
    install_packages
    dotnet build src
    mkdir -p src/App_Data
    PORT=${PORT:-8080}
    FASTCGI_PORT=${FASTCGI_PORT:-9000}
    RUN=${RUN_DIR:-/tmp/collectstickers-site}
    mkdir -p "$RUN"
    sed -e "s|@RUN@|$RUN|g" -e "s|@ROOT@|$PWD/src|g" -e "s|@PORT@|$PORT|g" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|g" nginx.conf > "$RUN/nginx.conf"
    fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" &
    echo $! > "$RUN/fastcgi-mono-server4.pid"
    nginx -e "$RUN/error.log" -c "$RUN/nginx.conf" &
    trap 'kill $(cat "$RUN/fastcgi-mono-server4.pid" "$RUN/nginx.pid" 2>/dev/null) 2>/dev/null' EXIT INT TERM
    echo "CollectStickers is served at http://127.0.0.1:$PORT/ until stopped"
    wait
    ;;
  *)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
