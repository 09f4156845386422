#!/bin/bash
# Starts the program against the scanner stand-in. Builds the program, the stand-in and the preload
# library, puts the flash programmer stand-in in the program's Flash folder, lets the stand-in make
# the pseudo-terminal pair with COM7 in the program's folder, then starts the program from that
# folder with the library preloaded; stops the stand-in after.
#   bash stubs/start.sh [family letter N|H|L|M|_] [barcode] [table file]
# Set DISPLAY first, or run it under xvfb-run -a. The stand-in's lines go to scanner.log there.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/stubs/scanner" -v q -nologo > /dev/null
mkdir -p "$top/stubs/scanner/bin"
gcc -shared -fPIC -o "$top/stubs/scanner/bin/ptyserial.so" "$top/stubs/scanner/ptyserial.c" -ldl
out=$top/src/bin/Debug/net48
dotnet build "$top/stubs/flash" -v q -nologo -o "$out/Flash" > /dev/null
gcc -o "$out/Flash/Flash.exe" "$top/stubs/flash/Flash.c"
mono "$top/stubs/scanner/bin/Debug/net48/ScannerStandIn.exe" "$out/COM7" "${1:-}" "${2:-STANDIN0123}" "${3:-$out/scanner.ralvinex}" > "$out/scanner.log" &
standin=$!
trap 'kill $standin 2>/dev/null' EXIT
for i in $(seq 50); do [ -e "$out/COM7" ] && break; sleep 0.1; done
cd "$out"
MONO_IOMAP=all LD_PRELOAD="$top/stubs/scanner/bin/ptyserial.so" mono RALVINEX.exe
