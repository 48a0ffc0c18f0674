#!/usr/bin/env bash
# Stand-in for the default printer, a device these machines lack: starts CUPS with a default
# queue "pdf" that writes every job as a PDF to /tmp/printer.pdf. Safe to run twice.
set -euo pipefail
grep -q '^FileDevice Yes' /etc/cups/cups-files.conf || echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 30); do lpstat -r > /dev/null 2>&1 && break; sleep 1; done
ppd=$(lpinfo -m | awk '/Generic PDF Printer/ { print $1; exit }')
lpadmin -p pdf -E -v file:///tmp/printer.pdf -m "$ppd"
lpadmin -d pdf
