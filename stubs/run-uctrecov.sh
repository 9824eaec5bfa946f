#!/bin/bash
# Start script for UctRecov (job U1) here, on its stand-ins: stubs/UpdateServer (the update server
# www.update-server.example, reached through http_proxy) and stubs/UctoSetup (the UCTO setup program).
# Usage: stubs/run-uctrecov.sh [work folder, default /tmp/uctrecov] [download|archiv|none|nocat]
# (PORT=18025 and CONFIG=Debug by default). Lays out <work>/UCTO2025 and the server folder <work>/www.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
WORK=$(mkdir -p "${1:-/tmp/uctrecov}" && cd "${1:-/tmp/uctrecov}" && pwd)
MODE=${2:-download}
PORT=${PORT:-18025}
BIN=bin/${CONFIG:-Debug}/net48
for p in 001_UctRecov/UctRecov stubs/UpdateServer/UpdateServer stubs/UctoSetup/UctoSetup; do
  [ -f "$ROOT/$(dirname $p)/$BIN/$(basename $p).exe" ] || dotnet build -v q -c "${CONFIG:-Debug}" "$ROOT/$p.csproj" >/dev/null || exit 1
done

# UCTO folder: UCTO2025/UCTO2025.cat and the program in UCTO2025/{TISK}/
TISK="$WORK/UCTO2025/{TISK}"
rm -rf "$WORK/UCTO2025" "$WORK/www"
mkdir -p "$TISK" "$WORK/www/DOWNLOAD/FTP25"
cp "$ROOT/001_UctRecov/$BIN"/UctRecov.exe* "$TISK/"
[ "$MODE" = nocat ] || touch "$WORK/UCTO2025/UCTO2025.cat"

# Server folder: sub-version 3 in verzewww.uuu, the setup stand-in as ucto2025_3.exe
printf '3\r\n' > "$WORK/www/DOWNLOAD/FTP25/verzewww.uuu"
case $MODE in download) SETUP=DOWNLOAD ;; archiv) SETUP=ARCHIV/DOWNLOAD/2025 ;; *) SETUP= ;; esac
if [ -n "$SETUP" ]; then
  mkdir -p "$WORK/www/$SETUP"
  cp "$ROOT/stubs/UctoSetup/$BIN/UctoSetup.exe" "$WORK/www/$SETUP/ucto2025_3.exe"
fi

mono "$ROOT/stubs/UpdateServer/$BIN/UpdateServer.exe" "$PORT" "$WORK/www" &
SERVER=$!
trap 'kill $SERVER' EXIT
for i in $(seq 100); do (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break; sleep 0.1; done

export http_proxy="http://127.0.0.1:$PORT" LANG=C.UTF-8
xvfb-run -a mono "$TISK/UctRecov.exe" < /dev/null
RC=$?
# the setup runs on after UctRecov has ended: wait for its report
if [ -f "$TISK/{WWWW}/ucto2025_3.exe" ]; then
  for i in $(seq 100); do [ -f "$TISK/{WWWW}/setup-args.txt" ] && break; sleep 0.1; done
  sleep 0.2
fi
exit $RC
