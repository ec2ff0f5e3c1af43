#!/bin/sh
# Runs the built launcher as a user does; start it under xvfb-run -a.
cd "$(dirname "$0")/.."
exe=$PWD/src/tools/bin/Debug/net48/UniversalDocument.Launcher.exe stubs=$PWD/stubs
reader=${exe%/*}/UniversalDocument.Reader.ps1 dir=$(mktemp -d) p=0 f=0
check() { if [ "$1" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $3: $1"; fi; }
ok() { xdotool search --sync --onlyvisible --name "Universal Document" windowfocus --sync key Return & }
echo text > "$dir/a.udr"
out=$(cd "$dir" && PATH=$stubs:$PATH timeout 30 mono "$exe" a.udr; echo $?)
check "$out" "powershell.exe -NoProfile -ExecutionPolicy Bypass -File $reader -DocumentPath $dir/a.udr
0" opens-document
ok; timeout 30 mono "$exe" "$dir/none.udr"; check $? 2 missing-document
mv "$reader" "$dir"; ok; timeout 30 mono "$exe" "$dir/a.udr"; check $? 3 missing-reader
mv "$dir/UniversalDocument.Reader.ps1" "$reader"
echo "$p passed, $f failed"; [ $f = 0 ]
