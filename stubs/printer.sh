#!/usr/bin/env bash
# Printer stand-in: starts CUPS and makes a cups-pdf queue named PDF the default printer;
# each job comes out as a PDF file under ~/PDF.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
