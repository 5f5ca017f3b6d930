#!/bin/sh
# Starts the program in its simulated mode under Mono, on the current display or under xvfb-run.
# Usage: ./start.sh [SimPersonality] [InstrumentType]
#   SimPersonality 0 (default) starts the four-port family, 1 the Vesuvius slot family,
#   2 the Krakatoa slot family; InstrumentType 0 (default) is the VectorStar look, 1 Vesuvius,
#   2 VesuviusT (manufacturing).
set -e
cd "$(dirname "$0")"
bin=src/bin/Debug/net48
[ -f "$bin/SolriFen.exe" ] || dotnet build SolriFen.sln
# MainForm reads HamConfig.xml under the common application-data folder (/usr/share on Mono);
# with useSimulatedData true it needs no instrument hardware.
ham="/usr/share/National Instruments/NI-VNA/Dependencies/Serialization"
sudo=""
[ -w /usr/share ] || sudo=sudo
$sudo mkdir -p "$ham"
printf '%s\n' '<?xml version="1.0" encoding="utf-8"?>' '<HamConfig>' \
  '  <useSimulatedData>true</useSimulatedData>' '  <useFakeMeasData>false</useFakeMeasData>' \
  '  <bypassPhaseLckCheck>false</bypassPhaseLckCheck>' '</HamConfig>' | $sudo tee "$ham/HamConfig.xml" > /dev/null
# The Windows programs the GUI starts (on-screen keyboard, network connections, date and time):
# their stand-ins, where the program's C:\WINDOWS\system32 and c:\windows\system32 paths resolve
# under Mono; windir points there and PATH finds a bare osk.exe.
$sudo mkdir -p /WINDOWS/system32
$sudo cp stubs/Windows/* /WINDOWS/system32/
$sudo ln -sfn /WINDOWS /windows
export windir='C:\WINDOWS' PATH="$PATH:/WINDOWS/system32"
# The two settings that choose the family, written into the program's configuration.
sed -i -e "/name=\"SimPersonality\"/,/<\/setting>/s#<value>[0-9]*</value>#<value>${1:-0}</value>#" \
       -e "/name=\"InstrumentType\"/,/<\/setting>/s#<value>[0-9]*</value>#<value>${2:-0}</value>#" "$bin/SolriFen.exe.config"
export MONO_IOMAP=all
cd "$bin"
if [ -n "$DISPLAY" ]; then exec mono SolriFen.exe; else exec xvfb-run -a -s "-screen 0 1280x1024x24" mono SolriFen.exe; fi
