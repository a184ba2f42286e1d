#!/usr/bin/env bash
# Runs the tests: brings up the local PostgreSQL 15 cluster, creates the role and the database
# that appsettings.json names (and the tests' own database, the same name with "_test"), then
# builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! pg_lsclusters -h | grep -q '^15 *main .*online'; then
	pg_ctlcluster 15 main start
fi
read -r user password database < <(python3 - <<'PY'
import json
conn = json.load(open("appsettings.json"))["DataStores"]["Default"]
parts = dict(p.split("=", 1) for p in conn.split(";") if p)
print(parts["Username"], parts["Password"], parts["Database"])
PY
)
psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
if [ -z "$(psql_admin -c "SELECT 1 FROM pg_roles WHERE rolname = '$user'")" ]; then
	psql_admin -c "CREATE ROLE \"$user\" LOGIN PASSWORD '$password'"
fi
for db in "$database" "${database}_test"; do
	if [ -z "$(psql_admin -c "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
		psql_admin -c "CREATE DATABASE \"$db\" OWNER \"$user\""
	fi
done
dotnet test tests/agamdeploytool.Tests.csproj "$@"
