#!/usr/bin/env bash
# Serves the upload page with serve.sh on a free loopback port and posts its form as a browser does:
# open, upload a file (which the server then refuses to hand out), list the folder, upload with no
# file chosen.
here=$(cd "$(dirname "$0")/.." && pwd)
passed=0 failed=0
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1"; fi; }
for port in $(shuf -i 20000-60000 -n 50); do
    ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && ! (exec 3<>/dev/tcp/127.0.0.1/$((port + 1))) 2>/dev/null && break
done
"$here/serve.sh" $port > /dev/null &
server=$!
work=$(mktemp -d)
name=upload-test-$$.txt
trap 'kill $server; wait $server; rm -rf "$work" "$here/src/ExUpLoads/$name"' EXIT
url=http://127.0.0.1:$port/WebForm1.aspx
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 1; done
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
post() { curl -sf $url -F "__VIEWSTATE=$(field __VIEWSTATE)" -F "__EVENTVALIDATION=$(field __EVENTVALIDATION)" "$@"; }
label() { sed -n "s/.*<span id=\"$1\">\(.*\)<\/span>.*/\1/p" <<<"$page"; }

check "open: Label1 reads Upload File" '[[ $(label Label1) == "Upload File" ]]'

echo "uploaded by $$" > "$work/$name"
page=$(post -F "upFile=@$work/$name" -F Button1=Upload)
check "upload: the file lands in ExUpLoads" 'cmp -s "$work/$name" "$here/src/ExUpLoads/$name"'
check "upload: Label1 shows where" '[[ $(label Label1) == "$here/src/"*"ExUpLoads/$name" ]]'
check "upload: the stored file is not served" '[[ $(curl -s -o /dev/null -w "%{http_code}" http://127.0.0.1:$port/ExUpLoads/$name) == 403 ]]'

page=$(post -F "upFile=@/dev/null;filename=" -F Button2=List)
check "list: Label2 names the file" '[[ $(label Label2) == *"&#32;&#32;$name"* ]]'

page=$(post -F "upFile=@/dev/null;filename=" -F Button1=Upload)
check "no file: the page answers with the error in Label1" '[[ -n $page && $(label Label1) != "$here/src/"*"ExUpLoads/" ]]'

echo "upload: $passed passed, $failed failed"
[ $failed = 0 ]
