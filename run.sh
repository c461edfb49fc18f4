#!/usr/bin/env bash
# Starts the stand-in servers and the game together; typed commands go to the game's input.
# Settings (with defaults): GAME_DATA=data LANG=en FB_USER_ID=fbuser1 PORT=8765.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8765}
GAME_DATA=${GAME_DATA:-data}
dotnet build Example/Example.csproj -v q -nologo >/dev/null
dotnet build stubs/Server/Server.csproj -v q -nologo >/dev/null
dotnet stubs/Server/bin/Debug/net10.0/StubServer.dll "http://127.0.0.1:$PORT" "$(dirname "$GAME_DATA")/server-state.json" >/dev/null &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT
sleep 2
GAME_DATA=$GAME_DATA LANG=${LANG:-en} http_proxy=http://127.0.0.1:$PORT no_proxy= \
  dotnet Example/bin/Debug/net10.0/Example.dll "$@"
