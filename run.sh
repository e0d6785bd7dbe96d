#!/usr/bin/env bash
# The Melravik accelerators on Debian's Mono: install, build, start/stop the hosts (stand-ins and web host), test.
#   bash run.sh test     installs what is missing, builds everything, starts the hosts, runs all tests, stops them
#   bash run.sh install | build | start | stop
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
run="$top/.run"                                  # databases, pids, logs and config of the started hosts
sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
# the keys the stored passwords are encrypted with, kept out of the programs: the AD groups service and the configurator
# (web.config's Password), part 003 (ServiceNowPassword); the started hosts and the tests inherit them
export MELRAVIK_ADGROUPSELB_KEY=${MELRAVIK_ADGROUPSELB_KEY-MelravikADGroupsELBKey24}
export MELRAVIK_SERVICENOW_KEY=${MELRAVIK_SERVICENOW_KEY-<DECRYPTION_KEY>}

install() {
    $sudo apt-get update -qq
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq \
        mono-complete mono-fastcgi-server4 nginx-light xvfb xauth sqlite3 > /dev/null
    (cd "$top/stubs/ActiveDirectory" && npm ci --no-audit --no-fund --silent)
}

build() {
    dotnet build "$top/Enterprise.sln" -nologo -v q
}

bin() { echo "$top/$1/bin/Debug/net48/$2"; }

# starts a host in the background: name, port, command...
host() {
    local name=$1 port=$2; shift 2
    "$@" > "$run/$name.log" 2>&1 &
    echo $! > "$run/$name.pid"
    for _ in $(seq 100); do
        (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && return 0
        kill -0 "$(cat "$run/$name.pid")" 2>/dev/null || break
        sleep 0.2
    done
    echo "$name did not start on port $port:"; cat "$run/$name.log"; return 1
}

start() {
    stop
    mkdir -p "$run"
    mkdir -p "$run/nginx" "$run/fastcgi"
    host activedirectory 10389 node "$top/stubs/ActiveDirectory/server.js" 10389 "$top/stubs/ActiveDirectory/directory.json"
    # the web host: Debian's fastcgi-mono-server4 with our config beside a copy of it (stubs/hosting says why), behind nginx
    cp /usr/lib/mono/4.5/fastcgi-mono-server4.exe "$top/stubs/hosting/fastcgi-mono-server4.exe.config" "$run/fastcgi/"
    host fastcgi 9080 mono "$run/fastcgi/fastcgi-mono-server4.exe" /applications=/:"$top/002_Commmon/src/inbound/" /socket=tcp:127.0.0.1:9080
    host nginx 8080 nginx -p "$top/" -c "$top/stubs/hosting/nginx.conf" -e .run/nginx/error.log
    sqlite3 "$run/evdalor.db" < "$top/003_ServiceNowBusinessObjects/sql/EvdalorDatabase.sql"
    host sqlserver 14330 mono "$(bin stubs/SqlServerStandIn SqlServerStandIn.exe)" \
        --port 14330 --user evdalor --password 'Sq1P4ss!' --db "$run/evdalor.db"
    host servicenow 8091 mono "$(bin stubs/ServiceNowStandIn ServiceNowStandIn.exe)" --servicenow-port 8091 \
        --user evdalor.integration --password 'Sn0wP4ss!' --evdalor-port 8092 --db "$run/evdalor.db" \
        --attachments "$top/003_ServiceNowBusinessObjects/example/attachments"
}

stop() {
    [ -d "$run" ] || return 0
    for pid in "$run"/*.pid; do
        [ -e "$pid" ] && { kill "$(cat "$pid")" 2>/dev/null || true; rm -f "$pid"; }
    done
    rm -rf "$run"
}

test_all() {
    install
    build
    export TZ=Asia/Tokyo    # hosts and tests off UTC, so that a local time given out as UTC shows
    start
    trap stop EXIT
    xvfb-run -a dotnet test "$top/tests/Enterprise.Tests/Enterprise.Tests.csproj" --no-build -nologo
}

case "${1:-}" in
    install|build|start|stop) "$1" ;;
    test) test_all ;;
    *) sed -n 2,4p "$0"; exit 2 ;;
esac
