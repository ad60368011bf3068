#!/usr/bin/env python3
"""Stand-in for the locker's lock board (the real board is hardware that cannot be had here).

A plain simulator written from the project's own device code, 007_dalsaTec/src/DocTien/ePanel.cs. It reads
the frames ePanel sends on a serial line (here one end of a socat pseudo-terminal pair) and answers them for
any board address, keeping each lock's open/closed state (all locks start closed). Both protocols, told
apart per frame:

  new (CRC) frames  AA 55 LEN ADDR CMD DATA.. CRC   CRC-8/Maxim (reflected 0x8C, init 0) of all bytes before it
    50 open:    AA 55 03 a 50 lock c  -> opens the lock; answer AA 55 08 a 50 b0..b5 c, bit set = open
                (ePanel's PanelOpenClock gives buf[0]=1 for a set bit)
    51 status:  AA 55 02 a 51 c       -> AA 55 08 a 51 b0..b5 c, bit set = CLOSED, clear = open
                (PanelReadClockStatus gives buf[0]=1 for a clear bit, and callers take buf[0]==1 as open)
    lock n is bit n%8 of b[n/8] (locks 0..47).
  V1 frames (LockVersion "1.0.0.0", and the infrared reads of either version)
                a CMD 55 x sumHi sumLo                 sum = plain 16-bit sum of the 4 bytes before it
    F2 open lock x  -> a F2 55 x 01 sh sl    (state byte copied to buf[0]; 1 = open)
    F1 lock x state -> a F1 55 x st sh sl    (st 1 = open, 0 = closed)
    F0 infrared x   -> a F0 55 x 00 sh sl    (no sensor here: always 0)
    F3 sel 2 (all locks) -> a F3 55 02 b(16-23) b(8-15) b(0-7) sh sl, bit set = open; sel 1 (infrared) -> zeros

Control interface: a line protocol on TCP 127.0.0.1:CTLPORT, one reply line per command:
    close B L   -> ok            (the door is shut by hand)
    state B L   -> open | closed
    states      -> the open locks as B-L separated by spaces, or "none"
Every frame received and the answer sent are appended to LOG as hex lines ("rx ..", "tx ..", "drop ..").

    python3 lockboard.py SERIAL_PATH CTLPORT LOG
"""
import os, select, socketserver, sys, threading, time, tty

SERIAL, CTLPORT, LOG = sys.argv[1], int(sys.argv[2]), sys.argv[3]
opened = set()          # (board, lock) pairs that are open; everything else is closed
mutex = threading.Lock()


def log(kind, data):
    line = "%s %s %s\n" % (time.strftime("%H:%M:%S"), kind, data.hex(" ") if isinstance(data, bytes) else data)
    with open(LOG, "a") as f:
        f.write(line)


def crc8(data):
    crc = 0
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8C if crc & 1 else crc >> 1
    return crc


def sum16(data):
    s = sum(data)
    return bytes([(s >> 8) & 0xFF, s & 0xFF])


def bitmap(board, nbytes, set_when_open):
    out = bytearray(nbytes)
    for lock in range(nbytes * 8):
        if ((board, lock) in opened) == set_when_open:
            out[lock // 8] |= 1 << (lock % 8)
    return out


def answer_new(frame):
    board, cmd = frame[3], frame[4]
    if cmd == 0x50:
        opened.add((board, frame[5]))
        data = bitmap(board, 6, True)
    elif cmd == 0x51:
        data = bitmap(board, 6, False)
    else:
        return None
    reply = bytes([0xAA, 0x55, len(data) + 2, board, cmd]) + bytes(data)
    return reply + bytes([crc8(reply)])


def answer_v1(frame):
    board, cmd, arg = frame[0], frame[1], frame[3]
    if cmd == 0xF3:
        if arg == 2:
            b = bitmap(board, 3, True)
            body = bytes([board, cmd, 0x55, arg, b[2], b[1], b[0]])
        else:
            body = bytes([board, cmd, 0x55, arg, 0, 0, 0])
    else:
        if cmd == 0xF2:
            opened.add((board, arg))
        state = 1 if cmd in (0xF1, 0xF2) and (board, arg) in opened else 0
        body = bytes([board, cmd, 0x55, arg, state])
    return body + sum16(body)


def take_frame(buf):
    """(frame, kind) for a whole valid frame at the start of buf, "wait" when more bytes may make one,
    or None when buf[0] cannot start one."""
    if buf[0] == 0xAA and (len(buf) < 2 or buf[1] == 0x55):
        if len(buf) < 3 or len(buf) < buf[2] + 4:
            return "wait"
        frame = bytes(buf[:buf[2] + 4])
        return (frame, "new") if frame[2] >= 2 and crc8(frame[:-1]) == frame[-1] else None
    if len(buf) < 2 or (0xF0 <= buf[1] <= 0xF3 and (len(buf) < 3 or buf[2] == 0x55)):
        if len(buf) < 6:
            return "wait"
        frame = bytes(buf[:6])
        return (frame, "v1") if sum16(frame[:4]) == frame[4:6] else None
    return None


def serve_serial(fd):
    buf, junk = bytearray(), bytearray()
    while True:
        ready, _, _ = select.select([fd], [], [], 0.3)
        if ready:
            buf += os.read(fd, 512)
        elif buf:                       # a partial frame went quiet: give up its first byte
            junk.append(buf.pop(0))
        while buf:
            got = take_frame(buf)
            if got == "wait":
                break
            if got is None:
                junk.append(buf.pop(0))
                continue
            if junk:
                log("drop", bytes(junk)); junk.clear()
            frame, kind = got
            del buf[:len(frame)]
            with mutex:
                reply = answer_new(frame) if kind == "new" else answer_v1(frame)
            log("rx", frame)
            if reply:
                os.write(fd, reply)
                log("tx", reply)
            else:
                log("tx", "(no answer: unknown command)")
        if junk and not buf:
            log("drop", bytes(junk)); junk.clear()


class Control(socketserver.StreamRequestHandler):
    def handle(self):
        for raw in self.rfile:
            words = raw.decode("ascii", "replace").split()
            if not words:
                continue
            try:
                with mutex:
                    reply = command(words)
            except (ValueError, IndexError):
                reply = "error: use close B L | state B L | states"
            self.wfile.write((reply + "\n").encode())
            self.wfile.flush()


def command(words):
    if words[0] == "states" and len(words) == 1:
        return " ".join("%d-%d" % k for k in sorted(opened)) or "none"
    if len(words) != 3:
        raise ValueError
    key = (int(words[1]), int(words[2]))
    if words[0] == "close":
        opened.discard(key); log("ctl", "close %d %d" % key); return "ok"
    if words[0] == "state":
        return "open" if key in opened else "closed"
    raise ValueError


fd = os.open(SERIAL, os.O_RDWR | os.O_NOCTTY)
tty.setraw(fd)
socketserver.ThreadingTCPServer.allow_reuse_address = True
server = socketserver.ThreadingTCPServer(("127.0.0.1", CTLPORT), Control)
server.daemon_threads = True
threading.Thread(target=server.serve_forever, daemon=True).start()
log("ctl", "lock board on %s, control on 127.0.0.1:%d" % (SERIAL, CTLPORT))
print("ready", flush=True)
serve_serial(fd)
