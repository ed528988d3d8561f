#!/bin/sh
# Builds Capture File Manager and starts it under Mono on a sample setup in sample/ (ignored by
# git): Mono's registry (HKLM) names the folder of the XML settings file, and that file names the
# capture folder (a few .cap files and one other file) and the archive base (one archived file).
set -e
cd "$(dirname "$0")"
root="$PWD/sample"
if [ ! -d "$root" ]; then
  key="$root/registry/LocalMachine/path/capturefilemanager/capturefilemanager/capturefilemanager"
  mkdir -p "$key" "$root/captures" "$root/base/Archive"
  printf '<values>\n<value name="Path" type="string">%s</value>\n</values>\n' "$root" > "$key/values.xml"
  printf '<properties>\n  <text Path="%s" Value="%s" />\n</properties>\n' "$root/captures" "$root/base" > "$root/CaptureFileManager.xml"
  for name in first.cap second.cap third.cap notes.txt; do echo "sample $name" > "$root/captures/$name"; done
  echo "sample archived.cap" > "$root/base/Archive/archived.cap"
fi
dotnet build --nologo -v q
MONO_IOMAP=all MONO_REGISTRY_PATH="$root/registry" exec mono bin/Debug/net48/CaptureFileManager.exe
