#!/bin/bash
# Start IxvoLio as its users run it here: the stand-in services (stubs/Services) on
# 127.0.0.1:8731, where the program's settings and app.config point, then IxvoLio.exe [files]
# under Mono (xvfb-run when there is no display; MONO_IOMAP=all for the program's Windows paths).
# The services are stopped when the program ends (unless they were already running).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build -nologo -v q "$root/stubs/Services/IxvoLioStubServices.csproj" >/dev/null
dotnet build -nologo -v q "$root/src/IxvoLio.csproj" >/dev/null

services=""
if ! (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null; then
    log="$(mktemp)"
    mono "$root/stubs/Services/bin/Debug/net48/IxvoLioStubServices.exe" 8731 >"$log" 2>&1 &
    services=$!
    trap 'kill $services 2>/dev/null || true' EXIT
    for _ in $(seq 1 60); do grep -q '^ready' "$log" && break; sleep 0.5; done
    grep -q '^ready' "$log" || { cat "$log" >&2; exit 1; }
fi

export MONO_IOMAP=all
# The program keeps its updater batch file in its install folder under ProgramFiles.
export ProgramFiles="${ProgramFiles:-$HOME/.local/share/ProgramFiles}"
mkdir -p "$ProgramFiles/Cymenia/IxvoLio"
# The program keeps its usage data (Configs.dat) in its working folder: like the Windows
# shortcut, start it in the install folder, with the files named on the command line made absolute.
files=()
for f in "$@"; do files+=("$(realpath -m -- "$f")"); done
cd "$root/src/bin/Debug/net48"
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
"${run[@]}" mono IxvoLio.exe "${files[@]}"
