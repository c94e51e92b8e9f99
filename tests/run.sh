#!/usr/bin/env bash
# Builds the service, starts it on a loopback port and checks each job over HTTP as a user reaches it.
set -u
cd "$(dirname "$0")/.."
dotnet build -nologo -v q || exit 1
url=http://localhost:${PORT:-8765}/
tmp=$(mktemp -d)
mkfifo "$tmp/in"
mono bin/Debug/net48/WcfService1.exe "$url" < "$tmp/in" > "$tmp/log" 2>&1 &
pid=$!
exec 3> "$tmp/in" # keeps the host's standard input open, so that it serves until stopped
for i in $(seq 150); do grep -q Listening "$tmp/log" && break; sleep 0.2; done
passed=0 failed=0
check() { # name, expected glob in the answer with its headers, curl arguments
  local got; got=$(curl -s -i "${@:3}")
  if [[ $got == *$2* ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $got"; fi
}
check GetName '>Test Name</string>' "${url}GetName"
check GetData '<Person><Email>test@mail.example</Email><Name>tom</Name></Person><Person><Email>Walter@mail.example</Email><Name>Walter</Name></Person><Person><Email>Henry@mail.example</Email><Name>Henry</Name></Person><Person><Email>Franky@mail.example</Email><Name>Franky</Name></Person></ArrayOfPerson>' "${url}GetData"
check Submit 'application/json*{"Email":"test@mail.example","Name":"Oscar"}' -X POST -H 'Content-Type: application/json' -d '{"Name":"Ann","Email":"ann@mail.example"}' "${url}Submit"
kill "$pid"; exec 3>&-
cat "$tmp/log"; rm -rf "$tmp"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
