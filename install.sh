#!/bin/bash
# Installs what a fresh Debian machine lacks to build, run and test the parts (the .NET SDK is
# taken as present).
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete xvfb xauth socat gcc mosquitto mosquitto-clients cups printer-driver-cups-pdf poppler-utils >/dev/null
