set -e
dotnet build -o out
r=$(mono out/ConsoleApp1.exe test/a.png test/b.png)
[ "$r" = 0.5 ] || { echo "0 passed, 1 failed: got $r"; exit 1; }
echo 1 passed, 0 failed
