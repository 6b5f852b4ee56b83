#!/usr/bin/env bash
# ./run.sh PROGRAM [ARG]   builds if needed, then starts a program of the suite under Mono with the stand-ins it needs.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
prog="${1:-}"; shift || true
pids=()
trap 'for p in "${pids[@]:-}"; do [ -n "$p" ] && kill "$p" 2>/dev/null; done' EXIT
serve() { python3 "$@" & pids+=($!); sleep 1; }
case "$prog" in
  customscredit-generate)
    dotnet build 014_MainProductCustomsCreditGenerate -nologo -v q -clp:ErrorsOnly
    serve stubs/CustomsCreditServer/server.py 18080
    mono 014_MainProductCustomsCreditGenerate/bin/Debug/net48/MainProduct.CustomsCredit.Generate.exe ;;
  *) echo "usage: ./run.sh customscredit-generate"; exit 2 ;;
esac
