#!/bin/sh
# Stand-in wrapper of the TDS file validation utility: runs TdsFvu.exe (beside this file) under Mono with the same arguments.
exec mono "$(dirname "$0")/TdsFvu.exe" "$@"
