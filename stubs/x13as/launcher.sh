#!/bin/sh
# Stand-in launcher for the engine x13as.exe: the program starts the engine without ".exe", so
# the build copies this script beside x13as.exe as "x13as" and it runs the exe with Mono.
exec mono "$(dirname "$0")/x13as.exe" "$@"
