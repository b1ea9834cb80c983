#!/usr/bin/env bash
# Builds the framework and the sample module, creates the sample database (sample.sql) on the
# local MariaDB, and runs the batch program (AppMain) here: bash examples/app/run.sh [COUNT]
set -e
cd "$(dirname "$0")"
service mariadb start >/dev/null
mariadb < sample.sql
dotnet build -v q -nologo SampleModule/SampleModule.csproj >/dev/null
mono ../../src/bin/Debug/net48/Dratetor.exe "$@"
