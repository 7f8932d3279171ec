#!/bin/bash
# Arranca el servidor sustituto, pone el sustituto de explorer.exe en el PATH y abre la aplicación en Mono
# (bajo Xvfb si no hay pantalla). Al cerrar la aplicación se detiene el servidor. Los argumentos pasan a la
# aplicación (-help, -version, -debugmode).
set -e
raiz=$(cd "$(dirname "$0")/.." && pwd)
for proyecto in src/YT_Downloader.csproj stubs/backend/ServidorSustituto.csproj stubs/herramientas/yt-dlp/yt-dlp.csproj \
    stubs/herramientas/ffmpeg/ffmpeg.csproj stubs/herramientas/YT-Updater/YT-Updater.csproj; do
    dotnet build -v q --nologo "$raiz/$proyecto" > /dev/null
done
aplicacion="$raiz/src/bin/Debug/net48/YT-Downloader.exe"
mono "$raiz/stubs/backend/bin/Debug/net48/ServidorSustituto.exe" 8780 "$raiz/stubs/herramientas/bin" "$raiz/stubs/backend/trabajo" "$aplicacion" < /dev/null &
servidor=$!
trap 'kill $servidor' EXIT
until curl -s -o /dev/null http://127.0.0.1:8780/; do sleep 0.5; done
export PATH="$raiz/stubs/explorer:$PATH" MONO_IOMAP=all EXPLORER_LOG="$raiz/stubs/explorer/explorer.log"
if [ -n "$DISPLAY" ]; then
    mono "$aplicacion" "$@"
else
    xvfb-run -a mono "$aplicacion" "$@"
fi
