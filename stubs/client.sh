#!/bin/sh
# Stand-in for the game client (a host program, not rebuilt): it only records that it was started.
# Appends one line with its arguments to client.log beside this script.
echo "started $*" >> "$(dirname "$0")/client.log"
