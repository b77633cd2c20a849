#!/bin/sh
# Stands in for the company's help server (the fixed address the help centre names): a static web
# server on this machine serving the folder of help pages, www/ (pages under www/help/...).
# Usage: sh stubs/HelpServer/serve.sh [port] [folder]   (default 8090 and the www/ beside this script;
# Help.exe.config's HelpServer setting points at http://127.0.0.1:8090/help/).
exec python3 -m http.server "${1:-8090}" --bind 127.0.0.1 --directory "${2:-$(dirname "$0")/www}"
