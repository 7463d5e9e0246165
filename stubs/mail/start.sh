#!/bin/bash
# Starts the stand-in for the salon's mail server (serveur_smtp.py), not the real one.
# Makes its self-signed certificate for mail.selteto.example trusted (system store and Mono's
# cert-sync), maps mail.selteto.example to 127.0.0.1 in /etc/hosts, starts the server in the
# background and waits until 127.0.0.1:587 answers. Needs root (hosts file, certificate store).
# Usage: bash stubs/mail/start.sh [mailbox folder]   (default stubs/mail/boite; env SELTETO_MAIL_BOITE)
set -e
ICI="$(cd "$(dirname "$0")" && pwd)"
BOITE="${1:-${SELTETO_MAIL_BOITE:-$ICI/boite}}"
PORT="${SELTETO_MAIL_PORT:-587}"

if [ ! -f "$ICI/cert.pem" ] || [ ! -f "$ICI/key.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=mail.selteto.example" \
        -addext "subjectAltName=DNS:mail.selteto.example" \
        -keyout "$ICI/key.pem" -out "$ICI/cert.pem" 2>/dev/null
fi
if ! cmp -s "$ICI/cert.pem" /usr/local/share/ca-certificates/selteto-mail.crt; then
    cp "$ICI/cert.pem" /usr/local/share/ca-certificates/selteto-mail.crt
    update-ca-certificates >/dev/null
    # Mono's hook does not run when only the content of a known certificate changed: sync here.
    cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
fi
grep -q "^127.0.0.1[[:space:]].*mail.selteto.example" /etc/hosts || echo "127.0.0.1 mail.selteto.example" >> /etc/hosts

if ! (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then
    mkdir -p "$BOITE"
    SELTETO_MAIL_PORT=$PORT nohup python3 -W ignore::DeprecationWarning "$ICI/serveur_smtp.py" "$BOITE" > /tmp/selteto-mail.log 2>&1 &
    echo $! > /tmp/selteto-mail.pid
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break
        sleep 0.2
    done
fi
(exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null || { echo "mail stand-in did not start (see /tmp/selteto-mail.log)"; exit 1; }
echo "mail stand-in on 127.0.0.1:$PORT (mail.selteto.example), mailbox $BOITE, pid file /tmp/selteto-mail.pid"
