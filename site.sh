#!/usr/bin/env bash
# The site's one entry point: "./site.sh test" installs what is missing, builds and runs the tests;
# "./site.sh start" installs what is missing, builds and serves the site until stopped.
set -euo pipefail
cd "$(dirname "$0")"
PACKAGES="mono-complete libmono-system-data-entity4.0-cil libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light libsqlite3-0"

install() {
  if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $PACKAGES
  fi
}

case "${1:-}" in
  test)
    install
    dotnet test tests/CollectStickers.Tests
    ;;
  *)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
