#!/usr/bin/env bash
# Stops the example site's nginx and mono-fastcgi-server4 by their process ids.
cd "$(dirname "$0")"
for p in run/nginx.pid run/fastcgi.pid; do
  [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null
  rm -f "$p"
done
exit 0
