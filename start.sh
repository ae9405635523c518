#!/usr/bin/env bash
# Starts the whole program on 127.0.0.1: MariaDB (when it is not running) with the schemas and demo data,
# the SQL Server stand-in (stubs/TdsBridge), fastcgi-mono-server4 with both sites, and nginx in front.
#   ./start.sh         build, start everything in the background, load the demo data
#   ./start.sh stop    stop what ./start.sh started
#   ./start.sh data    reload the demo data only
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
RUN="$ROOT/run"
DB="$ROOT/FleetServices/db"
HTTP_PORT=8080
FASTCGI_PORT=9000
TDS_PORT=14330

load_data() {
    mysql -uroot < "$DB/setup.sql"
    mysql -uroot FWResource < "$DB/fwresource.sql"
    mysql -uroot FleetDemo < "$DB/company.sql"
    mysql -uroot < "$DB/demo.sql"
}

stop_all() {
    for name in nginx fastcgi tdsbridge; do
        if [ -f "$RUN/$name.pid" ]; then
            kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
            rm -f "$RUN/$name.pid"
        fi
    done
    if [ -f "$RUN/mariadb.started" ]; then
        service mariadb stop >/dev/null 2>&1 || true
        rm -f "$RUN/mariadb.started"
    fi
}

wait_for() {
    for i in $(seq 1 120); do
        if eval "$1" >/dev/null 2>&1; then return 0; fi
        sleep 1
    done
    echo "start.sh: $2 did not come up" >&2
    return 1
}

case "$1" in
    stop) stop_all; exit 0 ;;
    data) load_data; exit 0 ;;
esac

stop_all
mkdir -p "$RUN/tmp"
dotnet build "$ROOT/FleetTracking.sln" -nologo -v q

if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null
    touch "$RUN/mariadb.started"
    wait_for "mysqladmin ping" "MariaDB"
fi
load_data

dotnet "$ROOT/stubs/TdsBridge/bin/Debug/net10.0/TdsBridge.dll" --port $TDS_PORT > "$RUN/tdsbridge.log" 2>&1 &
echo $! > "$RUN/tdsbridge.pid"

MONO_IOMAP=all fastcgi-mono-server4 \
    /applications=/FleetMobileService_WCF:"$ROOT/FleetServices/FleetMobileService_WCF",/FleetEZ:"$ROOT/FleetEZ/FleetEZ" \
    /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"

cat > "$RUN/nginx.conf" <<CONF
user root;
worker_processes 1;
daemon off;
pid $RUN/nginx.pid.master;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/tmp/body;
    fastcgi_temp_path $RUN/tmp/fastcgi;
    proxy_temp_path $RUN/tmp/proxy;
    uwsgi_temp_path $RUN/tmp/uwsgi;
    scgi_temp_path $RUN/tmp/scgi;
    server {
        listen 127.0.0.1:$HTTP_PORT;
        location /FleetMobileService_WCF/ {
            root $ROOT/FleetServices;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
        location /FleetEZ/ {
            root $ROOT/FleetEZ;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf" > "$RUN/nginx.out" 2>&1 &
echo $! > "$RUN/nginx.pid"

wait_for "(echo > /dev/tcp/127.0.0.1/$TDS_PORT)" "the SQL Server stand-in"
wait_for "curl -sf http://127.0.0.1:$HTTP_PORT/FleetMobileService_WCF/FMService.asmx?WSDL" "FMService.asmx"
wait_for "curl -sf http://127.0.0.1:$HTTP_PORT/FleetMobileService_WCF/FWGlobal.asmx?WSDL" "FWGlobal.asmx"
echo "FWGlobal:  http://127.0.0.1:$HTTP_PORT/FleetMobileService_WCF/FWGlobal.asmx"
echo "FMService: http://127.0.0.1:$HTTP_PORT/FleetMobileService_WCF/FMService.asmx"
echo "FleetEZ:   http://127.0.0.1:$HTTP_PORT/FleetEZ/fez_handler.ashx?method=..."
