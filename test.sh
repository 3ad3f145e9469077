#!/usr/bin/env bash
# Builds ELVELIA and runs all its tests against the database stand-in; ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
missing=""
for p in mono-devel xvfb xauth libgdiplus mariadb-server; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
bash db/start
export MONO_IOMAP=all
out=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x800x24" dotnet test tests/ELVELIA.Tests/ELVELIA.Tests.csproj 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
set -e
passed=$(grep -oE "Passed: +[0-9]+" "$out" | grep -oE "[0-9]+" | tail -1)
failed=$(grep -oE "Failed: +[0-9]+" "$out" | grep -oE "[0-9]+" | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
exit "$status"
