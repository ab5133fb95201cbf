#!/bin/bash
# Starts the application as serve.sh does and checks each job over HTTP.
cd "$(dirname "$0")"
bash serve.sh & s=$!
pass=0 fail=0
check() # what, whether it holds
{
    if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
get() # path: sets out to the page and its status
{
    out=$(curl -s -w ' %{http_code}' "http://127.0.0.1:8080$1")
}
for i in {1..300}; do
    get /Home/Unsecured
    [[ $out == *' '@(000|502) ]] && kill -0 $s 2>/dev/null && sleep 1 || break
done
check "the application serves requests" '[[ $out != *" "@(000|502) ]]'
check "/Home/Unsecured shows the Unsecured page" '[[ $out == *"<h1>Unsecured</h1>"*"IsSecured: False"*" 200" ]]'
get "/Home/Secured?password=password"
check "the password shows the Secured page" '[[ $out == *"<h1>Secured</h1>"*"IsSecured: True"*" 200" ]]'
get "/Home/Secured?password=wrong"
check "a wrong password is refused" '[[ $out != *IsSecured* && $out == *" 401" ]]'
kill $s; wait $s
echo "$pass passed, $fail failed"
((fail == 0))
