#!/usr/bin/env bash
# Stops the example site's nginx and mono-fastcgi-server4 by their process ids, and waits until they end.
cd "$(dirname "$0")"
for p in run/nginx.pid run/fastcgi.pid; do
  if [ -f "$p" ]; then
    pid=$(cat "$p")
    kill "$pid" 2>/dev/null
    # start.sh refuses ports still in use: wait until the server has let them go
    while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
  fi
  rm -f "$p"
done
exit 0
