#!/usr/bin/env bash
# Starts restless (built by the README's build command) under Mono, with the stand-ins of stubs/
# for the Windows DLLs and the browser. Arguments are passed on (init, show, end).
# The process runs as a copy of the Mono runtime named "restless", so that restless finds and
# ends its other copies by name. It runs in RESTLESS_HOME ($HOME by default), which stands in for
# the Windows user profile: its AppData/Roaming is the application data folder (XDG_CONFIG_HOME
# under Mono), and the Startup folder that restless writes restless.bat into lies under that.
set -e
here=$(cd "$(dirname "$0")" && pwd)
profile="${RESTLESS_HOME:-$HOME}"
export XDG_CONFIG_HOME="$profile/AppData/Roaming"
mkdir -p "$XDG_CONFIG_HOME/Microsoft/Windows/Start Menu/Programs/Startup"
[ -x "$here/stubs/lib/restless" ] || cp "$(readlink -f "$(command -v mono)")" "$here/stubs/lib/restless"
cd "$profile"
export LD_LIBRARY_PATH="$here/stubs/lib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export PATH="$here/stubs:$PATH"
exec "$here/stubs/lib/restless" "$here/restless/bin/Debug/net48/restless.exe" "$@"
