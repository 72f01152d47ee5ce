set -e
dotnet build src -o bin
cd stubs
rm -f sc.log
python3 -m http.server 8765 & trap "kill $!" EXIT
PATH=$PWD:$PATH xvfb-run -a sh -c 'mono ../bin/MonitorBriviria.Setup.exe http://localhost:8765 &
timeout 60 xdotool search --sync --name Briviria windowfocus key Return; sleep 5; kill $!'
grep "^create MonitorBriviria binPath= " sc.log
echo "1 passed, 0 failed"
