#!/usr/bin/env bash
# Starts the stand-in server (stubs/Servidor) on 127.0.0.1:8080 and MenuLab; the server stops when MenuLab ends.
# Builds first if needed. Without a display it runs MenuLab under xvfb-run.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -f Calsazo/bin/Debug/net48/MenuLab.exe ] && [ -f stubs/Servidor/bin/Servidor.exe ] || dotnet build Calsazo.sln
# the server keeps what the client writes in a copy of its data, beside its build output
[ -f stubs/Servidor/bin/Dados.xml ] || cp stubs/Servidor/Dados.xml stubs/Servidor/bin/Dados.xml
mono stubs/Servidor/bin/Servidor.exe 8080 stubs/Servidor/bin/Dados.xml &
servidor=$!
trap 'kill $servidor 2>/dev/null' EXIT
sleep 2
cd Calsazo/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono MenuLab.exe; else xvfb-run -a mono MenuLab.exe; fi
