#!/bin/bash
# Starts the site as start.sh does, then runs the tests against it over HTTP.
set -e
cd "$(dirname "$0")"
./start.sh
dotnet test tests
