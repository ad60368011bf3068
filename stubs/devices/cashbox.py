#!/usr/bin/env python3
"""Stand-in for the kiosk's banknote acceptor (the real acceptor is hardware that cannot be had here).

A plain simulator written from the project's own device code, 007_dalsaTec/src/DocTien/eBox.cs, and its
caller 007_dalsaTec/src/NghiepVu/frm_NapTien.cs. The real line is 9600 7E1; over a pseudo-terminal parity does
not exist, so bytes are read and written as they are. It answers each poll eBox sends

    02 08 ACK d0 d1 d2 03 xor          xor = 08^ACK^d0^d1^d2; d1 bit 0x20 = "stack the escrowed note"
with
    02 0B ACK' D0 D1 D2 00 00 00 03 xor(bytes 1..8)      ACK' = 0x20 | (ACK & 1)
    D0 bits: 0 idling, 2 escrowed, 3 stacking, 4 stacked;  D1 = 0x10 (cashbox present, which eBox requires);
    D2 = note channel << 3 (eBox reads the value as D2 >> 3)

Idle by default. After "insert <channel>" the following polls report, one state per poll:
    escrowed (held until a poll carries the stack bit 0x20 in d1; eBox sends d1=0x30 on the poll after it
    sees an escrowed note whose value is 1..SLMG) -> stacking (frm_NapTien credits the note on this one
    reply only) -> stacked (with idling) -> idle.
A note of a channel above SLMG is never stacked by eBox, and stays in escrow, as eBox never sends return.
Channels are 1..14: eBox's note text (PropertyTCD.SET(17)) exists only for these, and frm_NapTien takes the
last two characters of that text as the denomination code ("Notes" in T_ModuleUser).

Control interface: a line protocol on TCP 127.0.0.1:CTLPORT, one reply line per command:
    insert CH  -> ok             (queued; notes are taken one after another)
    state      -> idle | escrowed CH | stacking CH | stacked CH, then "queued=N stacked=N"
Every frame received and the answer sent are appended to LOG as hex lines ("rx ..", "tx ..", "drop ..").

    python3 cashbox.py SERIAL_PATH CTLPORT LOG
"""
import collections, os, select, socketserver, sys, threading, time, tty

SERIAL, CTLPORT, LOG = sys.argv[1], int(sys.argv[2]), sys.argv[3]
queue = collections.deque()     # channels inserted and not yet taken in
state, channel, stacked = "idle", 0, 0
mutex = threading.Lock()
BITS = {"idle": 0x01, "escrowed": 0x04, "stacking": 0x08, "stacked": 0x11}


def log(kind, data):
    line = "%s %s %s\n" % (time.strftime("%H:%M:%S"), kind, data.hex(" ") if isinstance(data, bytes) else data)
    with open(LOG, "a") as f:
        f.write(line)


def xor(data):
    x = 0
    for b in data:
        x ^= b
    return x


def answer(poll):
    """Moves the note on by one state and builds the reply to this poll."""
    global state, channel, stacked
    if state == "escrowed":
        if poll[4] & 0x20:
            state = "stacking"
    elif state == "stacking":
        state, stacked = "stacked", stacked + 1
    elif state == "stacked":
        state, channel = "idle", 0
    elif queue:
        state, channel = "escrowed", queue.popleft()
    value = channel if state != "idle" else 0
    body = bytes([0x0B, 0x20 | (poll[2] & 1), BITS[state], 0x10, value << 3, 0, 0, 0])
    return bytes([0x02]) + body + bytes([0x03, xor(body)])


def serve_serial(fd):
    buf, junk = bytearray(), bytearray()
    while True:
        ready, _, _ = select.select([fd], [], [], 0.3)
        if ready:
            buf += os.read(fd, 512)
        elif buf:                       # a partial frame went quiet: give up its first byte
            junk.append(buf.pop(0))
        while buf:
            if buf[0] != 0x02 or (len(buf) > 1 and buf[1] != 0x08):
                junk.append(buf.pop(0))
                continue
            if len(buf) < 8:
                break
            frame = bytes(buf[:8])
            if frame[6] != 0x03 or xor(frame[1:6]) != frame[7]:
                junk.append(buf.pop(0))
                continue
            if junk:
                log("drop", bytes(junk)); junk.clear()
            del buf[:8]
            with mutex:
                reply = answer(frame)
            log("rx", frame)
            os.write(fd, reply)
            log("tx", reply)
        if junk and not buf:
            log("drop", bytes(junk)); junk.clear()


class Control(socketserver.StreamRequestHandler):
    def handle(self):
        for raw in self.rfile:
            words = raw.decode("ascii", "replace").split()
            if not words:
                continue
            with mutex:
                if words == ["state"]:
                    now = state + (" %d" % channel if state != "idle" else "")
                    reply = "%s queued=%d stacked=%d" % (now, len(queue), stacked)
                elif len(words) == 2 and words[0] == "insert" and words[1].isdigit() and 1 <= int(words[1]) <= 14:
                    queue.append(int(words[1]))
                    log("ctl", "insert %s" % words[1])
                    reply = "ok"
                else:
                    reply = "error: use insert CH (1..14) | state"
            self.wfile.write((reply + "\n").encode())
            self.wfile.flush()


fd = os.open(SERIAL, os.O_RDWR | os.O_NOCTTY)
tty.setraw(fd)
socketserver.ThreadingTCPServer.allow_reuse_address = True
server = socketserver.ThreadingTCPServer(("127.0.0.1", CTLPORT), Control)
server.daemon_threads = True
threading.Thread(target=server.serve_forever, daemon=True).start()
log("ctl", "cash acceptor on %s, control on 127.0.0.1:%d" % (SERIAL, CTLPORT))
print("ready", flush=True)
serve_serial(fd)
