#!/usr/bin/env bash
# Starts the site through start.sh on ports of its own and checks WebForm1.aspx with curl.
cd "$(dirname "$0")"
export PORT=${TEST_PORT:-18080} FASTCGI_PORT=${TEST_FASTCGI_PORT:-19000}
url=http://127.0.0.1:$PORT/WebForm1.aspx
passed=0 failed=0
result() { if [ $? = 0 ]; then echo "PASS: $1"; passed=$((passed + 1)); else echo "FAIL: $1"; failed=$((failed + 1)); fi; }
input() { grep -o "<input[^>]*name=\"$1\"[^>]*>" <<<"$page"; }
value() { input "$1" | sed -n 's/.*value="\([^"]*\)".*/\1/p'; }

./start.sh & site=$!
for i in $(seq 90); do page=$(curl -sf "$url") && break; sleep 1; done
input 'MyWebControl1\$TextBox1' | grep -q 'type="text"' && [ "$(value 'MyWebControl1\$Button1')" = Test ]
result "opening the page shows the text box and the button captioned Test"

page=$(curl -sf "$url" --data-urlencode "__VIEWSTATE=$(value __VIEWSTATE)" \
	--data-urlencode "__EVENTVALIDATION=$(value __EVENTVALIDATION)" \
	--data-urlencode 'MyWebControl1$TextBox1=typed text' --data-urlencode 'MyWebControl1$Button1=Test')
[ "$(value 'MyWebControl1\$TextBox1')" = "typed text" ] && [ "$(value 'MyWebControl1\$Button1')" = Test ]
result "posting back keeps the typed text and the caption Test"

kill $site; wait $site
echo "$passed passed, $failed failed"
[ $failed = 0 ]
