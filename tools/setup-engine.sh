#!/bin/sh
# Sets up the slicing engine beside the program: <dir>/SlicerEngine/XSlicer.exe is the stand-in
# stubs/engine/XSlicer.sh that runs Debian's CuraEngine (package cura-engine), and
# fdmprinter.def.json / fdmextruder.def.json come from Debian's cura package (only downloaded and
# unpacked, not installed; kept in a cache folder so later setups need no download).
# Usage: tools/setup-engine.sh <program dir>
set -e
[ -n "$1" ] || { echo "usage: $0 <program dir>" >&2; exit 1; }
ENGINE_DIR="$1/SlicerEngine"
CACHE="${XDG_CACHE_HOME:-$HOME/.cache}/slicer-definitions"
mkdir -p "$ENGINE_DIR" "$1/WorkSpace"

# The program starts XSlicer.exe itself; Mono starts a script with a #! line like any program.
install -m 755 "$(dirname "$0")/../stubs/engine/XSlicer.sh" "$ENGINE_DIR/XSlicer.exe"

if [ ! -f "$CACHE/fdmprinter.def.json" ] || [ ! -f "$CACHE/fdmextruder.def.json" ]; then
    TMP=$(mktemp -d)
    trap 'rm -rf "$TMP"' EXIT
    (cd "$TMP" && apt-get download cura)
    dpkg -x "$TMP"/cura_*.deb "$TMP/x"
    mkdir -p "$CACHE"
    cp "$TMP/x/usr/share/cura/resources/definitions/fdmprinter.def.json" \
       "$TMP/x/usr/share/cura/resources/definitions/fdmextruder.def.json" "$CACHE/"
fi
cp "$CACHE/fdmprinter.def.json" "$CACHE/fdmextruder.def.json" "$ENGINE_DIR/"
