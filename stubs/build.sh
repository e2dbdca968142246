#!/usr/bin/env bash
# Builds the stand-ins with the machine's gcc into the output folder given ($1), under each
# library name that a DllImport in src/ declares. A stand-in named after the library (for
# example LinkControl.c for LinkControl.dll) builds into that name; every other name is a
# small shim that loads the one motion stand-in (motion/), so all of them share one simulated
# controller.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=$1
mkdir -p "$out"
core=libSyreTorStandIn.so
gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -Wl,-soname,$core -o "$out/$core" "$here"/motion/*.c
for name in $(grep -rhoE 'DllImport\("[^"]+"' "$here/../src" | sed -E 's/^DllImport\("//; s/"$//' | sort -u); do
    own="$here/${name%.dll}.c"
    if [ -f "$own" ]; then
        gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -o "$out/$name" "$own"
    else
        gcc -shared -fPIC -o "$out/$name" -x c /dev/null -x none \
            -Wl,--no-as-needed -L"$out" -l:$core -Wl,-rpath,'$ORIGIN'
    fi
done
