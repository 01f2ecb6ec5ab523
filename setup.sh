#!/usr/bin/env bash
# Installs the Debian packages that the build, the start and the tests need.
set -e
packages="mono-complete xvfb xauth openbox sqlite3 libsqlite3-0 fonts-wqy-zenhei cups printer-driver-cups-pdf poppler-utils"
if ! dpkg -s $packages >/dev/null 2>&1; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
