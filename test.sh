set -e
dotnet build -v q
for a in 2 3 4 "2 1"; do dotnet run --no-build -- $a; done | diff test.expected -
