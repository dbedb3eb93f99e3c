#!/usr/bin/env bash
# Builds the application and serves src/ on 127.0.0.1 only: fastcgi-mono-server4 behind nginx.
# PORT (default 8080) is nginx's port, FASTCGI_PORT (default 9000) the FastCGI server's.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
dotnet build src -nologo -v q
tmp=$(mktemp -d)
cat > "$tmp/nginx.conf" <<EOF
pid $tmp/nginx.pid;
daemon off;
events {}
http {
	access_log off;
	client_body_temp_path $tmp/body;
	fastcgi_temp_path $tmp/fastcgi;
	proxy_temp_path $tmp/proxy;
	scgi_temp_path $tmp/scgi;
	uwsgi_temp_path $tmp/uwsgi;
	server {
		listen 127.0.0.1:$PORT;
		root $PWD/src;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
		}
	}
}
EOF
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FASTCGI_PORT & fastcgi=$!
nginx -p "$tmp" -e stderr -c "$tmp/nginx.conf" & web=$!
trap 'kill $fastcgi $web 2>/dev/null; rm -rf "$tmp"' EXIT
trap exit INT TERM
echo "Serving http://127.0.0.1:$PORT/WebForm1.aspx (Ctrl-C stops)"
wait
