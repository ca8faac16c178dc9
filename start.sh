#!/usr/bin/env bash
# Builds and starts the program under Mono, with the stand-in services running (stubs/services) and
# a display (Xvfb :99 when DISPLAY is not set). PRILAREN_CAMERA names the stand-in camera's picture:
# by default the UPC barcode of a catalogue DVD (stubs/DShowNET/camera.png); set empty, no camera.
set -u
cd "$(dirname "$0")"
dotnet build PrilaRen.csproj -nologo -v q || exit 1
bash stubs/services/start.sh || exit 1
if [ -z "${DISPLAY:-}" ]; then
  pgrep -f "Xvfb :99" >/dev/null || (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
  export DISPLAY=:99
  sleep 1
fi
export http_proxy=http://127.0.0.1:8099 MONO_IOMAP=all PATH="$PWD/stubs/IExplore:$PATH"
export PRILAREN_CAMERA="${PRILAREN_CAMERA-$PWD/stubs/DShowNET/camera.png}"
cd bin/Debug/net48
exec mono PrilaRen.exe
