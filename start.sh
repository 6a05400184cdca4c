#!/usr/bin/env bash
# Starts the outlook2jira add-in in the Outlook stand-in host, with the Jira stand-in beside it.
# Usage: ./start.sh [--version 12]   (12 shows the 2007 command bars instead of the ribbon)
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
export OUTLOOK_STANDIN_HOME="${OUTLOOK_STANDIN_HOME:-$HOME/.outlook-standin}"
export PATH="$ROOT/stubs/bin:$PATH"
HOST="$ROOT/stubs/OutlookHost/bin/Debug/net48/OutlookHost.exe"
ADDIN="$ROOT/src/bin/Debug/net48/outlook2jira.dll"
[ -f "$HOST" ] && [ -f "$ADDIN" ] || dotnet build "$ROOT/outlook2jira.slnx"

# sample mails for the stand-in mailbox
INBOX="$OUTLOOK_STANDIN_HOME/Mailbox/Inbox"
mkdir -p "$INBOX"
if [ -z "$(ls "$INBOX"/*.eml 2>/dev/null)" ]; then
  n=1
  for subject in "Printer on floor 2 is broken" "VPN access for new colleague" "Re: SUP-1 status"; do
    printf 'From: Carol Customer <carol@example.com>\nTo: support@example.com\nSubject: %s\nDate: Mon, 21 Dec 2026 09:0%d:00 +0000\nContent-Type: text/plain; charset=utf-8\n\nHello,\n\n%s - please have a look.\n\nCarol\n' \
      "$subject" "$n" "$subject" > "$INBOX/mail$n.eml"
    n=$((n+1))
  done
fi

grep -q "outlook2jira" "$OUTLOOK_STANDIN_HOME/addins.txt" 2>/dev/null || mono "$HOST" --register "$ADDIN"

# Jira stand-in: http on 8080 (Server/Data Center), https on 8443 (Cloud)
if ! (exec 3<>/dev/tcp/127.0.0.1/8080) 2>/dev/null; then
  # left running after the host closes, so the issues it holds in memory outlive a host restart
  nohup "$ROOT/stubs/jira/start.sh" 8080 8443 > "$OUTLOOK_STANDIN_HOME/jira.log" 2>&1 &
  for i in $(seq 50); do grep -q ready "$OUTLOOK_STANDIN_HOME/jira.log" 2>/dev/null && break; sleep 0.2; done
fi
mono "$HOST" "$@"
