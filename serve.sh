#!/bin/bash
# Builds the application and serves it on http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")" && dotnet build src || exit 1
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 & f=$!
nginx -p "$PWD/" -c nginx.conf -e stderr & n=$!
trap 'kill $f $n; wait; exit' INT TERM
wait
