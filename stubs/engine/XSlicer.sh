#!/bin/bash
# Stand-in for the XSlicer engine (installed as SlicerEngine/XSlicer.exe by tools/setup-engine.sh).
# Runs Debian's CuraEngine with the same arguments and turns its output into the lines the program
# reads: "Progress <step> <percent>", "PrintTime <seconds>", "Filament <extruder> <mm>". From the
# command line CuraEngine writes placeholder values into the G-code header, so the real header it
# logs after slicing is put in their place, with the printer, volume and model size the program shows.
cmd=$1; shift
for a; do [ "$prev" = "-o" ] && out=$a; prev=$a; done
head=$(mktemp)

# The engine takes this process's place, so stopping the process stops the engine.
exec CuraEngine "$cmd" -v "$@" > >(
awk -v head="$head" '
/^Progress:[^ :]+:/ { split($1, p, ":"); printf "Progress %s %d\n", p[2], $2 * 100; fflush(); next }
!printer && match($0, /machine_name="[^"]*"/) { printer = substr($0, RSTART + 14, RLENGTH - 15) }
/^Gcode header after slicing:/ { inhead = 1; next }
/^End of gcode header\./ {
    inhead = 0
    print ";PRINTER:" printer > head
    printf ";WIDTH:%d\n;DEPTH:%d\n;HEIGHT:%d\n", mx["X"] - mn["X"] + 0.5, mx["Y"] - mn["Y"] + 0.5, mx["Z"] + 0.5 > head
    next
}
inhead && /^;Filament used:/ {
    line = ";Filament used:"
    n = split(substr($0, 16), f, ",")
    for (i = 1; i <= n; i++) { mm = int(f[i] * 1000 + 0.5); printf "Filament %d %d\n", i - 1, mm; line = line (i > 1 ? ":" : " ") mm }
    print line > head
    next
}
inhead && /^;M(IN|AX)[XYZ]:/ { v = substr($0, 7); if (substr($0, 3, 1) == "I") mn[substr($0, 5, 1)] = v; else mx[substr($0, 5, 1)] = v }
inhead { print > head; next }
/^Print time \(s\): / { print "PrintTime " $4; next }
/^Filament \(mm\^3\): / { print ";Volume used: " int($3) > head; close(head); next }
{ print }
'
# No header after slicing means the engine failed or was stopped: its file is incomplete. Else the
# leading comment lines of the file are the placeholder header.
if [ ! -s "$head" ]; then
    rm -f "$out"
elif [ -f "$out" ]; then
    awk -v head="$head" 'NR == 1 { while ((getline l < head) > 0) print l } !body && /^;/ { next } { body = 1; print }' "$out" > "$out.tmp" && mv "$out.tmp" "$out"
fi
rm -f "$head"
) 2>&1
