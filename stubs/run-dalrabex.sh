#!/bin/bash
# Stand-in for starting Dalrabex.exe on Windows: runs the built Dalrabex under Mono with the given UctoXml.xml
# as its config, from the config's folder, on the Windows host stand-ins of stubs/WinHost (kernel32, uname, registry).
# Usage: stubs/run-dalrabex.sh <path/to/UctoXml.xml> [-d]   (the arguments after the config go to Dalrabex; DALRABEX_BIN: another build folder; app.log and config_err.txt are copied beside the config)
here=$(cd "$(dirname "$0")" && pwd)
out=${DALRABEX_BIN:-$here/../002_Dalrabex/bin/Debug/net48}
cfg=$(realpath "$1") || exit 2
run=$(mktemp -d)
trap 'rm -rf "$run"' EXIT
mkdir "$run/exe"
cp -r "$out"/. "$run/exe/"
cp "$cfg" "$run/exe/Dalrabex.exe.config"
cp -r "$here/WinHost/registry" "$run/registry"
cd "$(dirname "$cfg")"
LANG=C.UTF-8 MONO_REGISTRY_PATH="$run/registry" xvfb-run -a \
    env LD_PRELOAD="$here/WinHost/bin/Debug/net48/libwinhost.so" mono "$run/exe/Dalrabex.exe" "${@:2}"
rc=$?
for f in app.log config_err.txt; do [ -f "$run/exe/$f" ] && cp "$run/exe/$f" .; done
exit $rc
