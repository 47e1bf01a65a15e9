#!/bin/bash
# Runs the built setup under Mono against the stand-in update site and checks what it ran.
cd "$(dirname "$0")" && dotnet build src/MelraNexDesktopSetup >/dev/null || exit 1
stubs/serve.sh 8765 >/dev/null 2>&1 &
trap "kill $!" EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null && break; sleep 0.2; done
export MONO_IOMAP=all UPDATE_ADDRESS=http://127.0.0.1:8765/
passed=0 failed=0
check() {
    got=$(mono src/MelraNexDesktopSetup/bin/Debug/net48/MelraNexDesktopSetup.exe "${@:2}" | sed 's/.*\\//'; echo "exit ${PIPESTATUS[0]}")
    if [ "$got" = "$1" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $*: $got"; fi
}
check "_Clean _and_Install_weldaVo.exe
ixviFen.exe /norestart UPDATESERVERPATH=http://updates.test UPDATECHANNEL=beta /silent
exit 0" http://updates.test beta /silent
check "_Clean _and_Install_weldaVo.exe
ixviFen.exe /norestart UPDATECHANNEL=beta
exit 0" beta
check "exit 255" a b c d
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
