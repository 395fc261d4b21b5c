#!/bin/bash
# Starts the site: builds if needed, assembles the web root web/, starts the SQL Server stand-in,
# mono-fastcgi-server4 and nginx on 127.0.0.1 and prints the site's address.
# "./run.sh stop" stops what it started. Ports: SITE_PORT (8080), FCGI_PORT (9000), SQL_PORT (14330).
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
WEB=$ROOT/web
DATA=$ROOT/data
SITE_PORT=${SITE_PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
SQL_PORT=${SQL_PORT:-14330}

stop_one() {
    local f=$DATA/$1.pid
    if [ -f "$f" ]; then
        local pid
        pid=$(cat "$f")
        if kill "$pid" 2>/dev/null; then
            for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
        fi
        rm -f "$f"
    fi
}

stop_all() {
    stop_one nginx
    stop_one fastcgi
    stop_one sqlserver
}

if [ "${1:-}" = stop ]; then
    stop_all
    echo "stopped"
    exit 0
fi

stop_all
mkdir -p "$DATA/nginx"

# build (incremental)
build() {
    dotnet build "$1" -nologo -v q > "$DATA/build.log" 2>&1 || { cat "$DATA/build.log"; exit 1; }
}
build RentaNix.csproj
build stubs/SqlServer/SqlServer.csproj
SQLDLL=$(ls stubs/SqlServer/bin/*/*/SqlServer.dll | head -n 1)

# web root: first-commit markup at the URL paths the code links to, then site/, bin/ from the build
copy() {
    mkdir -p "$(dirname "$WEB/$2")"
    cp "$1" "$WEB/$2"
}
R=001_RentaNix/src/RentaNix
for f in $(cd "$R" && find . -type f ! -name '*.cs' | sed 's|^\./||'); do
    case "$f" in
        Release/*) copy "$R/$f" "PORelease/${f#Release/}" ;;
        Receiver/2-enterrcvqty.aspx) copy "$R/$f" Receiver/2-EnterRcvQty.aspx ;;
        *) copy "$R/$f" "$f" ;;
    esac
done
for f in 001_RentaNix/src/ApexBuild_Source/Utilities/*.aspx; do
    copy "$f" "Utilities/$(basename "$f")"
done
copy 001_RentaNix/src/Labor/EnterLabor.aspx Labor/EnterLabor.aspx
copy 001_RentaNix/src/ReceiverManager/_legacy/1-EnterReceiver.aspx Receiver/1-EnterReceiver.aspx
(cd site && find . -type f ! -name nginx.conf | sed 's|^\./||') | while read -r f; do copy "site/$f" "$f"; done
sed -i "s/127\.0\.0\.1,14330/127.0.0.1,$SQL_PORT/" "$WEB/Web.config"

# SQL Server stand-in
setsid dotnet "$SQLDLL" --port "$SQL_PORT" >"$DATA/sqlserver.log" 2>&1 < /dev/null &
echo $! > "$DATA/sqlserver.pid"
for _ in $(seq 100); do
    grep -q "listening on" "$DATA/sqlserver.log" && break
    kill -0 "$(cat "$DATA/sqlserver.pid")" 2>/dev/null || { cat "$DATA/sqlserver.log"; exit 1; }
    sleep 0.2
done

# Mono FastCGI server (MONO_IOMAP=all: the code uses backslash paths and lower-case URLs)
MONO_IOMAP=all setsid fastcgi-mono-server4 --applications="/:$WEB" --socket="tcp:127.0.0.1:$FCGI_PORT" \
    --logfile="$DATA/fastcgi.log" --loglevels=Standard >"$DATA/fastcgi.out" 2>&1 < /dev/null &
echo $! > "$DATA/fastcgi.pid"

# nginx; paths.map: a URL naming a web root file in its own case is left alone, in another case it is sent to the file
(cd "$WEB" && find . -type f ! -path './bin/*' ! -path './App_Data/*' | sed 's|^\.||') | while read -r p; do
    printf '    "~^%s$" "";\n    "~*^%s$" "%s";\n' "${p//./\\.}" "${p//./\\.}" "$p"
done > "$DATA/paths.map"
sed -e "s|@DATA@|$DATA|g" -e "s|@WEB@|$WEB|g" -e "s|@SITE_PORT@|$SITE_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    site/nginx.conf > "$DATA/nginx.conf"
nginx -c "$DATA/nginx.conf" -p "$DATA/nginx" -e "$DATA/nginx-error.log"

# wait until the site answers (the first request compiles the pages)
URL=http://127.0.0.1:$SITE_PORT/
for _ in $(seq 120); do
    code=$(curl -s -o /dev/null -w '%{http_code}' --max-time 60 "${URL}Logon.aspx" || true)
    [ "$code" = 200 ] && { echo "site: $URL"; exit 0; }
    sleep 1
done
echo "the site did not answer; logs in $DATA" >&2
exit 1
