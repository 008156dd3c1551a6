#!/bin/sh
# Stand-in launcher of the outside TDS file validation utility: runs the stand-in (TDS_FVU_STANDALONE.jar, a copy of TdsFvu.exe) under Mono.
exec mono "$(dirname "$0")/TDS_FVU_STANDALONE.jar" "$@"
