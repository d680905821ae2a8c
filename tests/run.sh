#!/usr/bin/env bash
# Builds everything, then runs each test project under Mono, each in its own process.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Northwind.sln -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
for project in Server Client; do
  MONO_IOMAP=all mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" "tests/$project.Tests/bin/Debug/net48/$project.Tests.dll" -noshadow
done
