#!/usr/bin/env bash
# Jira stand-in for the outlook2jira add-in's Outlook stand-in host: not Jira, a small local replacement.
# Usage: stubs/jira/start.sh [HTTP_PORT [HTTPS_PORT [STATE_DIR]]]
set -e
HTTP_PORT="${1:-8080}"
HTTPS_PORT="${2:-8443}"
STATE_DIR="${3:-${OUTLOOK_STANDIN_HOME:-$HOME/.outlook-standin}/jira}"
HERE="$(dirname "$0")"

mkdir -p "$STATE_DIR"
if [ ! -f "$STATE_DIR/cert.pem" ] || [ ! -f "$STATE_DIR/key.pem" ]; then
  (cd "$STATE_DIR" && openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=localhost \
     -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout key.pem -out cert.pem >/dev/null 2>&1)
  if command -v cert-sync >/dev/null 2>&1; then
    cert-sync --user "$STATE_DIR/cert.pem" >/dev/null 2>&1 || echo "warning: cert-sync failed" >&2
  else
    echo "warning: cert-sync not found, Mono will not trust $STATE_DIR/cert.pem" >&2
  fi
fi

exec python3 "$HERE/jira_stub.py" --http "$HTTP_PORT" --https "$HTTPS_PORT" \
  --cert "$STATE_DIR/cert.pem" --key "$STATE_DIR/key.pem" --data "$HERE/data.json"
