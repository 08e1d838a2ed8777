# Sourced by start.sh and test.sh with root and port set: points the program at the stand-ins in
# stubs/ and serves the web API stand-in on 127.0.0.1:$port until the caller exits.
export FONTCONFIG_FILE="$root/stubs/fonts.conf" PATH="$root/stubs:$PATH"
/usr/bin/python3 "$root/stubs/webapis.py" "$port" &
server=$!
trap 'kill $server' EXIT
until (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
export CELESTRAK_URL="http://127.0.0.1:$port" N2YO_URL="http://127.0.0.1:$port"
