# Sourced by the README's commands: builds the WLAN stand-in (libwlanapi.so) and puts stubs/
# first on PATH (cscript) and in LD_LIBRARY_PATH, with MONO_IOMAP=all for the code's backslash paths
# and FONTCONFIG_FILE=stubs/fonts.conf (Meiryo UI -> IPAPGothic).
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
gcc -shared -fPIC -o "$stubs/libwlanapi.so" "$stubs/wlanapi.c" || return 1
export PATH="$stubs:$PATH" LD_LIBRARY_PATH="$stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" MONO_IOMAP=all FONTCONFIG_FILE="$stubs/fonts.conf"
