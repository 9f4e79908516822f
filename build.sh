#!/bin/bash
# Builds the native stand-ins and every part into bin/; "./build.sh test" also runs the tests.
set -e
cd "$(dirname "$0")"
mkdir -p bin/native
for lib in serialline zp_sdk kernel32; do
  gcc -shared -fPIC -O2 -o bin/native/lib$lib.so stubs/$lib/$lib.c -ldl
done
gcc -O2 -o bin/native/usbprinter stubs/usbprinter/usbprinter.c
dotnet build Printers.sln -nologo -v q
for dir in bin/demo_Print_00? bin/Tests; do cp bin/native/libzp_sdk.so $dir/; done
[ "$1" = test ] || exit 0
# CUPS with its PDF printer, which 001's Windows-driver page prints to
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
export LD_PRELOAD=$PWD/bin/native/libserialline.so:$PWD/bin/native/libkernel32.so
status=0
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  bin/Tests/Tests.dll -parallel none -noshadow -xml bin/Tests/results.xml || status=$?
sed -n 's/.*<assembly .* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' bin/Tests/results.xml
exit $status
