#!/usr/bin/env bash
# Builds, clears ISRG.cer from Mono's machine Root store and starts the program from src/:
# another root offered under that name must not be added, ISRG.cer must be.
cd "$(dirname "$0")" && dotnet build -c Release -v q || { echo "0 passed, 2 failed"; exit 1; }
store=/usr/share/.mono/certs/Trust b=bin/Release/net48 p=0
run() { (cd src && mono ../$b/Security.exe </dev/null); }
for f in $store/*; do cmp -s "$f" ISRG.cer && rm "$f"; done
o=$(ls $store/* | head -1); mv $o $b/ISRG.cer; run
[ -e $o ] || p=1; mv $b/ISRG.cer $o; cp ISRG.cer $b; run
for f in $store/*; do cmp -s "$f" ISRG.cer && p=$((p+1)); done
echo "$p passed, $((2-p)) failed"; [ $p = 2 ]
