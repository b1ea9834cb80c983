#!/usr/bin/env bash
# Builds the framework into bin/ and serves the example site with mono-fastcgi-server4 behind
# nginx on http://127.0.0.1:${WEB_PORT:-8081}/ . Stop it with stop.sh.
set -e
cd "$(dirname "$0")"
site=$(pwd)
port=${WEB_PORT:-8081}
fastcgi=${FASTCGI_PORT:-9001}
for p in $port $fastcgi; do
  if (exec 3<>/dev/tcp/127.0.0.1/$p) 2>/dev/null; then echo "port $p is in use: stop what serves it first" >&2; exit 1; fi
done
dotnet build -v q -nologo ../../src/Dratetor.csproj >/dev/null
mkdir -p bin run
cp ../../src/bin/Debug/net48/*.exe ../../src/bin/Debug/net48/*.dll bin/
sed -e "s|@RUN@|$site/run|g" -e "s|@SITE@|$site|g" -e "s|@PORT@|$port|g" -e "s|@FASTCGI@|$fastcgi|g" nginx.conf > run/nginx.conf
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fastcgi > run/fastcgi.log 2>&1 &
echo $! > run/fastcgi.pid
nginx -c "$site/run/nginx.conf" &
echo $! > run/nginx.pid
for i in $(seq 1 60); do
  [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/Default.aspx")" = 200 ] && break
  sleep 1
done
echo "site on http://127.0.0.1:$port/"
