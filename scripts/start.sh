#!/usr/bin/env bash
# Starts BellaLix: builds it if needed, starts MariaDB and the SQL Server stand-in
# (scripts/services.sh) and an SMTP server on 127.0.0.1:2525 that keeps the mail the program
# sends in .run/mail, then runs the program under Mono on the current display, or under Xvfb
# where there is none. The services keep running after the program ends; stop them with
# `bash scripts/services.sh stop`.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
export MONO_IOMAP=all
exe=001_BellaLix/bin/Debug/net48/BellaLix.exe
[ -f "$exe" ] || dotnet build BellaLix.sln -nologo -v q
bash scripts/services.sh start
if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
    /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox .run/mail > .run/smtp.log 2>&1 &
    echo $! > .run/smtp.pid
fi
if [ -n "${DISPLAY:-}" ]; then
    exec mono "$exe"
else
    exec xvfb-run -a -s "-screen 0 1600x1000x24" mono "$exe"
fi
