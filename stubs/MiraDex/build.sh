#!/usr/bin/env bash
# Builds the printer driver stand-in into the output folder $1 under the two names that .NET on Linux
# probes for DllImport("MiraDex.dll") and DllImport(@".\MiraDex.dll"); the second is a symlink to the
# first, so one copy is loaded and both imports share the printer's state.
set -e
gcc -shared -fPIC -O2 -o "$1/libMiraDex.dll.so" "$(dirname "$0")/MiraDex.c"
ln -sf libMiraDex.dll.so "$1/lib.\\MiraDex.dll.so"
