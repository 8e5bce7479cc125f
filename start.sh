#!/usr/bin/env bash
# Starts ScanToStore on the stand-in Android device (stubs/), with the stand-in QuaviDor usage service beside it.
# Settings: STS_DATA (the device's data folder, default ~/.scantostore), ANDROID_DEVICE (the device profile),
# LINKOS_PRINTERS (the Zebra printers in reach), USAGE_PORT (the usage service's port, default 8731).
set -euo pipefail
top="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$top/ScanToStore.slnx" -nologo -v q >&2
data="${STS_DATA:-$HOME/.scantostore}"
mkdir -p "$data"
port="${USAGE_PORT:-8731}"
mono "$top/stubs/UsageService/bin/Debug/net48/UsageService.exe" --port "$port" --log "$data/usage.log" > "$data/usage-service.out" 2>&1 &
service=$!
trap 'kill $service 2>/dev/null || true' EXIT
export QUAVIDOR_USAGE_URL="http://127.0.0.1:$port/QuaviDor/Usage.asmx"
HOME="$data" mono "$top/stubs/Mono.Android/Launcher/bin/Debug/net48/AndroidLauncher.exe" "$top/ScanToStore/bin/Debug/net48/ScanToStore.dll"
