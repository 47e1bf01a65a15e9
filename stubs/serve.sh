#!/bin/sh
# Stand-in for the vendor's update site: serves the stand-in cleaner and installer on 127.0.0.1 until stopped.
dir=$(mktemp -d)
mcs -out:"$dir/ixviFen.exe" "$(dirname "$0")/Installer.cs" || exit 1
cp "$dir/ixviFen.exe" "$dir/_Clean _and_Install_weldaVo.exe"
cd "$dir" && exec python3 -m http.server "${1:-8765}" --bind 127.0.0.1
