#!/usr/bin/env bash
# ControlWeight: install, database, service and tests on Debian.
#   bash controlweight.sh test      installs what is missing, builds the solution, runs the tests
#   bash controlweight.sh service   starts PostgreSQL (database made from ControlWeight.WCF's SQL when absent), then the service
#   bash controlweight.sh smtp      starts the SMTP stand-in in the foreground (messages in /tmp/controlweight/mail/)
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

install() {
    local pkgs=""
    command -v mono >/dev/null || pkgs="$pkgs mono-complete"
    command -v pg_ctlcluster >/dev/null || pkgs="$pkgs postgresql"
    /usr/bin/python3 -c 'import aiosmtpd' 2>/dev/null || pkgs="$pkgs python3-aiosmtpd"
    command -v gcc >/dev/null || pkgs="$pkgs gcc"
    command -v openssl >/dev/null || pkgs="$pkgs openssl"
    if [ -n "$pkgs" ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $pkgs >/dev/null
    fi
}

psql_pg() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }

database() {
    if ! pg_ctlcluster 15 main status >/dev/null 2>&1; then
        pg_ctlcluster 15 main start
        pg_started=1
    fi
    psql_pg -tc "SELECT 1 FROM pg_roles WHERE rolname = 'controlweight'" | grep -q 1 ||
        psql_pg -c "CREATE ROLE controlweight LOGIN PASSWORD 'controlweight'"
    if [ "${1:-}" = fresh ]; then
        psql_pg -c 'DROP DATABASE IF EXISTS "ControlWeight"'
    fi
    if ! psql_pg -tc "SELECT 1 FROM pg_database WHERE datname = 'ControlWeight'" | grep -q 1; then
        psql_pg -c 'CREATE DATABASE "ControlWeight" OWNER controlweight'
        PGPASSWORD=controlweight psql -q -v ON_ERROR_STOP=1 -h localhost -U controlweight -d ControlWeight -f ControlWeight.WCF/ControlWeight.sql
    fi
}

service_exe=ControlWeight.WCF/bin/Debug/net48/ControlWeight.WCF.exe
run=/tmp/controlweight

smtp() {
    mkdir -p $run
    [ -f $run/smtp.crt ] || openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=localhost \
        -addext subjectAltName=DNS:localhost -keyout $run/smtp.key -out $run/smtp.crt 2>/dev/null
    cert-sync --quiet --user $run/smtp.crt
    exec /usr/bin/python3 stubs/smtp/smtp_standin.py $run/mail $run/smtp.crt $run/smtp.key
}

case "${1:-}" in
    service)
        install
        database
        dotnet build -v q ControlWeight.WCF/ControlWeight.WCF.csproj
        exec mono "$service_exe"
        ;;
    test)
        install
        dotnet build ControlWeight.sln
        pids=""
        database fresh
        trap 'kill $pids 2>/dev/null || true; [ -z "${pg_started:-}" ] || pg_ctlcluster 15 main stop' EXIT
        rm -rf $run/mail $run/*.log
        mkdir -p $run
        gcc -shared -fPIC -o $run/modemlines.so stubs/serial/modemlines.c -ldl
        /usr/bin/python3 stubs/serial/device_standin.py /tmp/controlweight-bascula $run/bascula.log "ST, 024000kg" > /dev/null &
        pids="$pids $!"
        /usr/bin/python3 stubs/serial/device_standin.py /tmp/controlweight-targeta $run/targeta.log "CR, 004711" > /dev/null &
        pids="$pids $!"
        mono "$service_exe" > /tmp/controlweight-service.log 2>&1 &
        pids="$pids $!"
        smtp > /tmp/controlweight-smtp.log 2>&1 &
        pids="$pids $!"
        for port in 8733 25; do
            for i in $(seq 60); do
                (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break
                sleep 1
            done
        done
        LD_PRELOAD=$run/modemlines.so dotnet test --no-build tests/ControlWeight.Tests/ControlWeight.Tests.csproj
        ;;
    smtp)
        install
        smtp
        ;;
    *)
        sed -n '2,5p' "$0"
        exit 2
        ;;
esac
