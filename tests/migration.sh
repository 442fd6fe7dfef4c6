#!/usr/bin/env bash
# Applies and reverts AddWfTrackLevel with dotnet ef on a new database.
cd "$(dirname "$0")/../src" && dotnet build -v q >/dev/null || exit 1
export PGHOST=localhost PGUSER=postgres PGPASSWORD=postgres
conn="Host=localhost;Database=workflow_test;Username=postgres;Password=postgres"
pass=0 fail=0
check() {
    rows=$(psql -d workflow_test -Atc 'SELECT row_to_json(t) FROM "WfTracks" t ORDER BY "Id"' | tr '\n' ' ')
    if [ "$rows" = "$2" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: $rows"; fi
}
dropdb --if-exists workflow_test && createdb workflow_test || exit 1
psql -qd workflow_test -f WfTracks.sql -c 'INSERT INTO "WfTracks" VALUES (1, 7), (2, 9)' || exit 1
dotnet ef database update --no-build --connection "$conn"
check apply '{"Id":1,"SequenceNo":7,"Level":0} {"Id":2,"SequenceNo":9,"Level":0} '
dotnet ef database update 0 --no-build --connection "$conn"
check revert '{"Id":1,"EventSource":7} {"Id":2,"EventSource":9} '
echo "$pass passed, $fail failed"
[ $fail = 0 ]
