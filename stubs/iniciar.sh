#!/usr/bin/env bash
# Start of the program with its stand-ins: builds it, prepares the SMART database stand-in
# (stubs/smart), starts the web-services stand-in (stubs/ServicosWeb) on port 5081 and opens
# FormDefault, or FormDefaultReduzido when given the argument "reduzido".
set -e
cd "$(dirname "$0")/.."
export FONTCONFIG_FILE=$PWD/stubs/fonts.conf
dotnet build -nologo -v q >/dev/null
bash stubs/smart/preparar.sh smart
mono stubs/ServicosWeb/bin/Debug/net48/ServicosWeb.exe 5081 stubs/ServicosWeb/dados &
servidor=$!
trap 'kill $servidor 2>/dev/null' EXIT
sleep 1
mono src/bin/Debug/net48/Publicacao.exe "$@"
