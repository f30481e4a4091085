#!/bin/bash
# Builds the site, prepares PharmacyDB in PostgreSQL and serves the pages on 127.0.0.1:8080.
set -e
cd "$(dirname "$0")"
root=$PWD/src/WebApplication2
dotnet build "$root" -nologo -v q

pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
as_postgres() { runuser -u postgres -- psql -tAc "$1"; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'pharmacy'")" ] || as_postgres "CREATE ROLE pharmacy LOGIN PASSWORD 'pharmacy'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'PharmacyDB'")" ] || as_postgres 'CREATE DATABASE "PharmacyDB" OWNER pharmacy'
PGOPTIONS=--client-min-messages=warning PGPASSWORD=pharmacy psql -q -h 127.0.0.1 -U pharmacy -d PharmacyDB -f src/PharmacyDB.sql

while pkill -f fastcgi-mono-server4; do sleep 1; done
nohup fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:9000 >/tmp/pharmacy-fastcgi.log 2>&1 &
cat >/tmp/pharmacy-nginx.conf <<CONF
pid /tmp/pharmacy-nginx.pid;
error_log /tmp/pharmacy-nginx.log;
events {}
http {
    server {
        listen 127.0.0.1:8080;
        root $root;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
nginx -c /tmp/pharmacy-nginx.conf -s reload 2>/dev/null || nginx -c /tmp/pharmacy-nginx.conf

for page in Medicines Sales WebForm2; do
    curl -sf -o /dev/null --retry 60 --retry-connrefused --retry-delay 1 "http://127.0.0.1:8080/$page.aspx"
    echo "http://127.0.0.1:8080/$page.aspx"
done
