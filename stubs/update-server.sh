#!/bin/sh
# Stand-in for the vendor's update server, which cannot be had: serves the newest version ($1,
# default 1.0.0.8) as version.txt on loopback at the update check's default address
# (Settings.UpdateUrl, http://127.0.0.1:8931/version.txt) until stopped with Ctrl+C.
dir=$(mktemp -d)
echo "${1:-1.0.0.8}" > "$dir/version.txt"
exec python3 -m http.server 8931 --bind 127.0.0.1 --directory "$dir"
