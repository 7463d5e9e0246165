#!/bin/bash
# Démarre Selteto : MariaDB et la base centrale de remplacement (stubs/licence), puis le programme
# sous Mono, dans son dossier (key.licx, toil.txt et itemsN.xml y sont lus).
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh
dotnet build src/AlleRex.csproj -nologo -v q
cd src/bin/Debug/net48
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono AlleRex.exe; else exec mono AlleRex.exe; fi
