#!/usr/bin/env bash
# Builds, clears ISRG.cer from Mono's machine Root store, starts the program from src/ and
# passes when the store then holds the certificate again.
cd "$(dirname "$0")" && dotnet build -c Release -v q || { echo "0 passed, 1 failed"; exit 1; }
store=/usr/share/.mono/certs/Trust
for f in $store/*; do cmp -s "$f" ISRG.cer && rm "$f"; done
(cd src && mono ../bin/Release/net48/Security.exe </dev/null)
for f in $store/*; do cmp -s "$f" ISRG.cer && echo "1 passed, 0 failed" && exit 0; done
echo "0 passed, 1 failed"; exit 1
