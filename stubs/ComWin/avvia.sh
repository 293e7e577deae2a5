#!/usr/bin/env bash
# Stand-in for the estimating program that starts ReportStimulsoft (a host, not rebuilt here). It
# does what that program does first: writes ComWin2012.Ini in a working folder, with the print
# folder set to the build output, and the data file where C:\Temp\DatiStampaComWin.Xml lands under
# MONO_IOMAP=all; then it starts the built program there under Mono.
# Usage: stubs/ComWin/avvia.sh [data file]   (default: the sample beside this script)
set -euo pipefail
qui=$(cd "$(dirname "$0")" && pwd)
dati=$(realpath "${1:-$qui/DatiStampaComWin.Xml}")
dotnet build "$qui/../../src" -nologo -v q >&2
uscita=$(cd "$qui/../../src/bin/Debug/net48" && pwd)
lavoro=$(mktemp -d)
trap 'rm -rf "$lavoro"' EXIT
mkdir -p "$lavoro/C:/Temp"
printf 'UlteriorePath1=%s/\n' "$uscita" > "$lavoro/ComWin2012.Ini"
cp "$dati" "$lavoro/C:/Temp/DatiStampaComWin.Xml"
cd "$lavoro"
MONO_IOMAP=all mono "$uscita/ReportStimulsoft.exe"
