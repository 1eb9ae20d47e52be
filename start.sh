#!/bin/bash
# Starts one of the programs on the sample game:
#   bash start.sh SoundMaster | ManagerMaster | FaceDesignMaster09
# It builds, writes and registers the sample game folder (SampleGame09) when it is not there,
# puts the stand-in programs (stubs/bin) on PATH and runs the program under Mono.
set -e
cd "$(dirname "$0")"
here=$(pwd)
case "$1" in
    SoundMaster|ManagerMaster|FaceDesignMaster09) dir=$1 ;;
    *) echo "usage: bash start.sh SoundMaster|ManagerMaster|FaceDesignMaster09"; exit 1 ;;
esac
dotnet build FifaMaster09.sln -v quiet -nologo
dotnet build $dir/$1.csproj -v quiet -nologo
export MONO_IOMAP=all
# Mono's help needs a language in LANG (C.UTF-8 gives none) and a browser to show the page.
export LANG=en_US.UTF-8
if [ -z "$MONO_HELP_VIEWER" ] && command -v x-www-browser >/dev/null; then export MONO_HELP_VIEWER=x-www-browser; fi
if [ ! -d SampleGame09 ]; then
    mono stubs/SampleGame/bin/Debug/net48/SampleGame.exe SampleGame09
else
    mono stubs/SampleGame/bin/Debug/net48/SampleGame.exe --register SampleGame09
fi
mkdir -p stubs/bin
for tool in sx audacity; do
    printf '#!/bin/sh\nexec mono "%s" "$@"\n' "$here/stubs/$tool/bin/Debug/net48/$tool.exe" > stubs/bin/$tool
    chmod +x stubs/bin/$tool
done
export PATH="$here/stubs/bin:$PATH"
cd $dir/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono $1.exe
else
    exec mono $1.exe
fi
