#!/bin/bash
cd "$(dirname "$0")" && dotnet build -o bin || exit 1
[ -f App_Data/Arabalar.db ] || sqlite3 App_Data/Arabalar.db < App_Data/Arabalar.sql
nginx -c "$PWD/nginx.conf" -p "$PWD/" &
exec fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
