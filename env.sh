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
# The card printer's only paper is a CR80 card (85.6 x 54 mm, 153 x 243 pt), named Custom: Mono
# takes a printer's default paper from its PPD only under the PaperKind name of that size. The queue
# hands Mono's PostScript on as it is: CUPS' pstops would turn each page of a landscape job by the
# job's landscape option, and cairo undoes that only on a page whose size changes.
filter='*cupsFilter: "application/postscript 0 -"'
if ! grep -qsF "$filter" /etc/cups/ppd/PDF.ppd; then
  card='Custom/CR80 Card'
  sed -e '/CustomPageSize/,/HeightOffset/d' -e '/^\*\(PageSize\|PageRegion\|ImageableArea\|PaperDimension\) /d' \
    -e "s#^\*Default\(PageSize\|PageRegion\): A4#&\n*\1 $card: \"<</PageSize[153 243]/ImagingBBox null>>setpagedevice\"#" \
    -e "s#^\*% cupsFilter:.*#&\n$filter#" \
    -e "s#^\*DefaultImageableArea: A4#&\n*ImageableArea $card: \"0 0 153 243\"#" \
    -e "s#^\*DefaultPaperDimension: A4#&\n*PaperDimension $card: \"153 243\"#" \
    -e 's/^\(\*Default[A-Za-z]*\): A4/\1: Custom/' /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > /tmp/cr80-card.ppd
  lpadmin -p PDF -v cups-pdf:/ -P /tmp/cr80-card.ppd -E 2>/dev/null
fi
lpadmin -d PDF
lpoptions -p PDF -o PageSize=Custom
