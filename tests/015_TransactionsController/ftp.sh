#!/usr/bin/env bash
# Starts a ProFTPD server (Debian's proftpd-core) for the FTP_* command test: usage ftp.sh DIR PORT USER PASSWORD.
# One virtual user whose home is DIR/home; runs as the calling user (as nobody when that is root). Prints its pid.
set -euo pipefail
d=$1; port=$2; user=$3; pass=$4
mkdir -p "$d/home"
if [ "$(id -u)" = 0 ]; then
  uid=65534; gid=65534; run_user=nobody; run_group=nogroup; chmod 777 "$d/home"
else
  uid=$(id -u); gid=$(id -g); run_user=$(id -un); run_group=$(id -gn)
fi
echo "$user:$(openssl passwd -1 "$pass"):$uid:$gid::$d/home:/bin/false" > "$d/passwd"
echo "$run_group:x:$gid:" > "$d/group"
chmod 600 "$d/passwd" "$d/group"
cat > "$d/proftpd.conf" <<CONF
ServerType standalone
Port $port
DefaultAddress 127.0.0.1
SocketBindTight on
UseIPv6 off
User $run_user
Group $run_group
PidFile $d/proftpd.pid
ScoreboardFile $d/scoreboard
DelayEngine off
<IfModule mod_ctrls.c>
  ControlsEngine off
</IfModule>
WtmpLog off
TransferLog none
SystemLog $d/system.log
AuthOrder mod_auth_file.c
AuthUserFile $d/passwd
AuthGroupFile $d/group
RequireValidShell off
AllowOverwrite on
UseReverseDNS off
CONF
proftpd -c "$d/proftpd.conf"
for _ in $(seq 50); do [ -s "$d/proftpd.pid" ] && break; sleep 0.1; done
cat "$d/proftpd.pid"
