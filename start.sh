#!/usr/bin/env bash
# Starts the game: serves the resource server's files on 127.0.0.1:8765 and runs the player
# (Unity's stand-in) with the start component for a few seconds of game time.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Game.slnx -v quiet -nologo
python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/ResourceServer >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
sleep 1
data=$(mktemp -d)
dotnet stubs/UnityEngine/Player/bin/Debug/net10.0/Player.dll bin/Debug/net10.0/Assembly-CSharp.dll Model.Init "${1:-5}" "$data"
