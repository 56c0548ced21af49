#!/bin/sh
# Arranca los sustitutos de stubs/ en 127.0.0.1 (SQL Server, servidor del chat, servidor de
# actualizaciones) y el programa bajo Mono, en la pantalla $DISPLAY o en un Xvfb propio.
set -e
cd "$(dirname "$0")"
RAIZ="$PWD"
dotnet build src
dotnet build stubs/ServidorSql
dotnet build stubs/ServidorChat
# La base se guarda en stubs/ServidorSql/TorveVan.db y dura de un inicio al siguiente
dotnet stubs/ServidorSql/bin/Debug/net10.0/ServidorSql.dll --puerto 14330 --esquema "$PWD/src/Base_de_Datos/TorveVan.sql" --archivo "$PWD/stubs/ServidorSql/TorveVan.db" &
SQL=$!
dotnet stubs/ServidorChat/bin/Debug/net10.0/ServidorChat.dll 5050 &
CHAT=$!
python3 -m http.server 8088 --bind 127.0.0.1 --directory stubs/actualizaciones >/dev/null 2>&1 &
ACT=$!
trap 'kill $SQL $CHAT $ACT' EXIT
if [ -z "$DISPLAY" ]; then
    Xvfb :98 -screen 0 1600x1000x24 >/dev/null 2>&1 &
    trap 'kill $SQL $CHAT $ACT $!' EXIT
    export DISPLAY=:98
fi
sleep 3
cd src/bin/Debug/net48
mkdir -p "Chat Log" "Sesiones Chat"
MONO_IOMAP=all FONTCONFIG_FILE="$RAIZ/stubs/fonts.conf" ALSA_CONFIG_PATH="$RAIZ/stubs/asound.conf" mono TorveVan.exe
