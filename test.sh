#!/bin/bash
# Builds the library, its tests and the example, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build -nologo tests/GarreRa.WaveEditor.Tests/GarreRa.WaveEditor.Tests.csproj
dotnet build -nologo example/GarreRa.WaveEditor.Example.csproj
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe" \
    tests/GarreRa.WaveEditor.Tests/bin/Debug/net48/GarreRa.WaveEditor.Tests.dll
