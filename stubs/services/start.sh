#!/usr/bin/env bash
# Starts the stand-in services in the background, unless they already run:
# the online library's web service on 127.0.0.1:8099 (reached as the program's http_proxy) and the
# FTP server for the MP3 lists (Debian's python3-pyftpdlib, root folder /tmp/prilaren-ftp, with the
# user and password the program passes; the host the program names resolves here through /etc/hosts).
# Callers then export http_proxy=http://127.0.0.1:8099.
here=$(cd "$(dirname "$0")" && pwd)
grep -q "ftp.mediashelf.example" /etc/hosts || echo "127.0.0.1 ftp.mediashelf.example" >> /etc/hosts
mkdir -p /tmp/prilaren-ftp/csv
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! port_open 8099; then
  nohup /usr/bin/python3 "$here/webservice.py" 8099 "$here/seed.json" >/tmp/prilaren-webservice.log 2>&1 &
fi
if ! port_open 21; then
  nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -w -d /tmp/prilaren-ftp \
    -u FTP_USER_PLACEHOLDER -P FTP_PASSWORD_PLACEHOLDER >/tmp/prilaren-ftp.log 2>&1 &
fi
for i in $(seq 50); do port_open 8099 && port_open 21 && exit 0; sleep 0.2; done
echo "stand-in services did not start" >&2; exit 1
