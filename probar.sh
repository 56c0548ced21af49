#!/bin/sh
# Compila el programa, los sustitutos de stubs/ y las pruebas, y corre todas las pruebas
# bajo Mono y Xvfb. Las pruebas arrancan ellas mismas los sustitutos en 127.0.0.1.
set -e
cd "$(dirname "$0")"
dotnet build stubs/ServidorSql
dotnet build stubs/ServidorChat
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1600x1000x24 >/dev/null 2>&1 &
    XVFB=$!
    export DISPLAY=:97
    sleep 1
fi
# Las pruebas corren en una sesión propia: al terminar se detiene su grupo de procesos (con los
# sustitutos que arrancaron, y solo esos) y el Xvfb propio.
trap '[ -n "$PRUEBAS" ] && kill -- -$PRUEBAS 2>/dev/null; [ -n "$XVFB" ] && kill $XVFB || true' EXIT
trap 'exit 130' INT TERM
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/stubs/fonts.conf"
export ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"
setsid dotnet test tests/TorveVan.Tests --logger "console;verbosity=normal" "$@" &
PRUEBAS=$!
wait $PRUEBAS
