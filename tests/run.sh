#!/bin/sh
# Builds the program and its tests, then runs every test under Mono in a virtual X display,
# with the Mono registry (HOME for HKCU, MONO_REGISTRY_PATH for HKLM) and the tests' working
# folders in a fresh temporary folder.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/S2_PackagingTool.Tests -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
scratch=$(mktemp -d)
trap 'rm -rf "$scratch"' EXIT
TMPDIR="$scratch" HOME="$scratch/home" MONO_REGISTRY_PATH="$scratch/registry" PATH="$PWD/stubs:$PATH" \
    xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$runner" tests/S2_PackagingTool.Tests/bin/Release/net48/S2_PackagingTool.Tests.dll -noshadow -parallel none
