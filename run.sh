#!/usr/bin/env bash
# プログラムを起動する。UUID変換のため、プロフィールサービスの代替（stubs/ProfilesService）を
# 127.0.0.1:8080 で動かし、プログラムの設定をそこへ向け、プログラムを閉じたら止める
set -euo pipefail
cd "$(dirname "$0")"
dotnet build talranex.slnx
bin=src/bin/Debug/net48
mono stubs/ProfilesService/bin/Debug/net48/ProfilesService.exe http://127.0.0.1:8080/ &
trap 'kill $!' EXIT
sed -i 's#value="https://api.mojang.com#value="http://127.0.0.1:8080#' $bin/talranex.exe.config
MONO_IOMAP=all mono $bin/talranex.exe
