#!/usr/bin/env bash
# Starts the program on this machine with the stand-ins of stubs/: builds it, builds the WLAN
# stand-in, starts the web stand-in on 127.0.0.1 and points the built program's global-IP URL at
# it, then runs the program with mono. Settings for a try, all optional:
#   STUB_WLAN_SSID  the SSID the stand-in adapter is connected to (unset: not connected)
#   STUB_WEB_PORT   the web stand-in's port (8765); its intranet page is http://127.0.0.1:PORT/intra
#   STUB_INTRA_ID, STUB_INTRA_PW  the credentials that page accepts (user / pass; an empty id: none)
set -e
here=$(cd "$(dirname "$0")" && pwd)
. "$here/env.sh"
dotnet build "$here/../src" -v q -nologo
out="$here/../src/bin/Debug/net48"
port=${STUB_WEB_PORT:-8765}
node "$here/web.js" "$port" "${STUB_INTRA_ID-user}" "${STUB_INTRA_PW-pass}" &
web=$!
trap 'kill $web' EXIT
sed -i "s|key=\"GlobalIpCheckUrl\" value=\"[^\"]*\"|key=\"GlobalIpCheckUrl\" value=\"http://127.0.0.1:$port/ip\"|" "$out/AnyConnect接続.exe.config"
mono "$out/AnyConnect接続.exe" "$@"
# A reset restarts the program in a new process: keep the web stand-in until that one ends too.
while pgrep -f 'AnyConnect接続\.exe' >/dev/null; do sleep 1; done
