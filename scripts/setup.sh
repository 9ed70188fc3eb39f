#!/usr/bin/env bash
# Installs what this machine lacks (Debian packages), then starts the services the program and its tests use:
# MariaDB with the user database (db/start.sh) and an SMTP server on 127.0.0.1:25 that prints each mail to
# $SMTP_LOG, with mail.obtafen.example mapped to 127.0.0.1.
set -e
cd "$(dirname "$0")/.."
packages="mono-complete xvfb xauth fonts-wqy-zenhei python3-aiosmtpd mariadb-server gcc"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi
grep -q "mail.obtafen.example" /etc/hosts || echo "127.0.0.1 mail.obtafen.example" >> /etc/hosts
bash db/start.sh
export SMTP_LOG=${SMTP_LOG:-/tmp/aiosmtpd.log}
if ! (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null; then
    nohup /usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:25 >"$SMTP_LOG" 2>&1 &
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null && break; sleep 0.2; done
fi
