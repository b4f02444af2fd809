#!/usr/bin/env bash
# Starts IxteVel here: a private MariaDB (db/mariadb.sh, port 3307, data under $IXTEVEL_DATA or
# /tmp/ixtevel), the service replacement (stubs/IxteVel.Web, port 8731), then the plug-in host
# with the page; the host reads a user's commands on stdin (see README.md). All stop with it.
set -euo pipefail
cd "$(dirname "$0")"
dir="${IXTEVEL_DATA:-/tmp/ixtevel}"
dotnet build -v q -nologo stubs/SilverlightHost/SilverlightHost.csproj >&2
dotnet build -v q -nologo stubs/IxteVel.Web/IxteVel.Web.csproj >&2
mkdir -p "$dir"
bash db/mariadb.sh stop "$dir"
bash db/mariadb.sh start "$dir" 3307
rm -f "$dir/web.in" && mkfifo "$dir/web.in"
mono stubs/IxteVel.Web/bin/Debug/net48/IxteVel.Web.exe <"$dir/web.in" >"$dir/web.log" 2>&1 &
exec 3>"$dir/web.in"
trap 'exec 3>&-; wait; bash db/mariadb.sh stop "$dir"' EXIT
until grep -q "IxteVel.Web:" "$dir/web.log"; do
  kill -0 $! 2>/dev/null || { cat "$dir/web.log" >&2; exit 1; }
  sleep 0.2
done
mono stubs/SilverlightHost/bin/Debug/net48/SilverlightHost.exe
