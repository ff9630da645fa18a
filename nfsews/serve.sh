#!/usr/bin/env bash
# Serves IntegradorNFSe.asmx on http://127.0.0.1:PORT/ (default 8080): nginx in front of
# fastcgi-mono-server4 on PORT + 1. Build first: dotnet build nfsews
set -e
cd "$(dirname "$0")"
site=$(pwd)
porta=${1:-8080}
run=$(mktemp -d)
chmod 755 "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:$porta;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME $site\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((porta + 1));
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((porta + 1)) &
trap 'kill $! 2>/dev/null' EXIT
echo "IntegradorNFSe on http://127.0.0.1:$porta/IntegradorNFSe.asmx"
nginx -c "$run/nginx.conf"
