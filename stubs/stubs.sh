# Starts the stand-ins for the program folder given as $1, sourced by start.sh and test.sh:
# the MES server stand-in on 127.0.0.1 at Config.ini's PortNo (log: mes_stub.log), and the PLC
# stand-in on a socat pseudo-terminal pair whose program end is Config.ini's [PLC CNET] Port
# (log: plc_stub.log). All of them stop when the calling script exits.
start_stubs() {
    local dir port plc
    dir=$(cd "$1" && pwd)
    port=$(tr -d '\r' < "$dir/Config.ini" | sed -n 's/^PortNo=//p' | head -n 1)
    plc=$(tr -d '\r' < "$dir/Config.ini" | awk -F= '/^\[/{s=($0=="[PLC CNET]")} s&&$1=="Port"{print $2}')
    case "$plc" in /*) ;; *) plc="$dir/$plc" ;; esac
    STUB_PIDS=""
    trap 'kill $STUB_PIDS 2>/dev/null || true' EXIT

    dotnet stubs/MesServer/bin/Debug/net10.0/MesServer.dll "$port" > "$dir/mes_stub.log" 2>&1 &
    STUB_PIDS="$STUB_PIDS $!"
    socat pty,raw,echo=0,link="$plc" pty,raw,echo=0,link="$dir/plc_device" &
    STUB_PIDS="$STUB_PIDS $!"
    for _ in $(seq 1 50); do [ -e "$dir/plc_device" ] && break; sleep 0.1; done
    dotnet stubs/PlcStub/bin/Debug/net10.0/PlcStub.dll "$dir/plc_device" > "$dir/plc_stub.log" 2>&1 &
    STUB_PIDS="$STUB_PIDS $!"
    for _ in $(seq 1 100); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.1; done
    for _ in $(seq 1 100); do grep -q "PLC stand-in" "$dir/plc_stub.log" && break; sleep 0.1; done
}
