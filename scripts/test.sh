#!/bin/bash
# Construit le programme et passe tous les tests : MariaDB avec une base de test neuve et la base
# centrale de remplacement, le serveur de courriel de remplacement, puis xunit sous Mono et Xvfb.
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh selteto_test
bash stubs/mail/start.sh
# A large nursery keeps the GC from finalizing (and so closing) a connection that the code leaves
# open while a test counts the server's connections.
export MONO_IOMAP=all MONO_GC_PARAMS=nursery-size=512m
xvfb-run -a dotnet test tests/AlleRex.Tests.csproj "$@"
