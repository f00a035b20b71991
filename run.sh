#!/usr/bin/env bash
# ./run.sh start   starts MariaDB, builds and serves the site on 127.0.0.1:8080 (data kept in .run/site)
# ./run.sh stop    stops what start started
# ./run.sh test    builds, starts all on a fresh database in .run/test, runs the tests and stops again
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
db_port=3307 fastcgi_port=9000 web_port=8080
page=http://127.0.0.1:$web_port/AttendanceMOD/StudentPeriodwiseAttendanceDetails.aspx

sql() { mariadb --no-defaults -S "$run/mysql.sock" -uroot "$@"; }

start_db() {
    [ -d "$run/mysql" ] || mariadb-install-db --no-defaults --datadir="$run/mysql" --user=root >"$run/install-db.log"
    mariadbd --no-defaults --datadir="$run/mysql" --socket="$run/mysql.sock" --pid-file="$run/mysql.pid" \
        --port=$db_port --bind-address=127.0.0.1 --skip-name-resolve --user=root --log-error="$run/mysql.log" &
    for _ in $(seq 60); do sql -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
    sql <<EOF
CREATE DATABASE IF NOT EXISTS attendance;
CREATE USER IF NOT EXISTS 'attendance'@'127.0.0.1' IDENTIFIED BY 'attendance';
GRANT ALL ON attendance.* TO 'attendance'@'127.0.0.1';
EOF
    sql attendance <"$top/db/schema.sql"
}

start_web() {
    cat >"$run/nginx.conf" <<EOF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/nginx-body;
    fastcgi_temp_path $run/nginx-fastcgi;
    server {
        listen 127.0.0.1:$web_port;
        root $top;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
EOF
    fastcgi-mono-server4 /applications=/:"$top" /socket=tcp:127.0.0.1:$fastcgi_port >"$run/fastcgi.log" 2>&1 &
    echo $! >"$run/fastcgi.pid"
    nginx -c "$run/nginx.conf"
    # The first request compiles the master page.
    for _ in $(seq 60); do curl -sf -o /dev/null "$page" && return; sleep 1; done
    echo "the page did not open; see $run/fastcgi.log" >&2
    return 1
}

start() {
    if curl -s -o /dev/null "http://127.0.0.1:$web_port/"; then
        echo "port $web_port is in use: stop the running site first (./run.sh stop)" >&2
        exit 1
    fi
    mkdir -p "$run"
    start_db
    dotnet build "$top/AttendanceMOD.csproj" -nologo -v q
    start_web
}

stop() {
    for dir in "$@"; do
        for name in nginx fastcgi mysql; do
            [ -f "$dir$name.pid" ] && kill "$(cat "$dir$name.pid")" 2>/dev/null || true
            rm -f "$dir$name.pid"
        done
    done
    sleep 2
}

case "${1:-}" in
    start)
        run=$top/.run/site
        start
        echo "Open $page"
        echo "Stop with ./run.sh stop"
        ;;
    stop) stop "$top"/.run/*/ ;;
    test)
        run=$top/.run/test
        rm -rf "$run"
        trap 'stop "$run/"' EXIT
        start
        sql attendance <"$top/tests/data.sql"
        dotnet test "$top/tests/PageTests/PageTests.csproj" -nologo
        ;;
    *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
