# Sourced by test.sh and start.sh: installs what is missing, builds, and brings up a display
# and the stand-in card printer (CUPS with a cups-pdf queue).
set -e
cd "$(dirname "${BASH_SOURCE[0]}")"
export MONO_IOMAP=all
packages="mono-devel libgdiplus xvfb xauth libmono-sqlite4.0-cil libsqlite3-0 cups printer-driver-cups-pdf fonts-noto-cjk"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
dotnet build RalveNia.sln -nologo -v q -clp:ErrorsOnly
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:77
  if ! pgrep -f "Xvfb :77" >/dev/null; then (Xvfb :77 -screen 0 1600x1000x24 >/dev/null 2>&1 &); sleep 2; fi
fi
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in $(seq 40); do lpstat -r | grep -q "is running" && break; sleep 0.5; done
if ! lpstat -d 2>/dev/null | grep -q PDF; then
  lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
  lpadmin -d PDF
fi
