#!/usr/bin/env python3
"""Stand-in for the SMTP servers the programs send mail through (smtp.mailer.example, Gmail, Amazon SES:
they cannot be reached here): a minimal SMTP sink on 127.0.0.1 that accepts every message, with or
without AUTH (any credentials), and keeps each one as a .eml file in its folder, headed by
X-Envelope-From / X-Envelope-To lines (the Bcc recipients appear only there). No TLS: the programs' SmtpHost
setting turns SSL off. Built on socketserver alone, so it runs on any Python 3.

    python3 stubs/web/smtp.py PORT FOLDER
"""
import os, socketserver, sys, threading, time

PORT, FOLDER = int(sys.argv[1]), sys.argv[2]
count = [0]
lock = threading.Lock()


class Handler(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + "\r\n").encode("ascii"))

    def handle(self):
        self.reply("220 localhost SMTP sink")
        sender, rcpts = "", []
        while True:
            line = self.rfile.readline()
            if not line:
                return
            cmd = line.decode("utf-8", "replace").strip()
            verb = cmd.split(" ", 1)[0].upper()
            if verb == "EHLO":
                self.reply("250-localhost")
                self.reply("250-AUTH PLAIN LOGIN")
                self.reply("250-8BITMIME")
                self.reply("250 SMTPUTF8")
            elif verb == "HELO":
                self.reply("250 localhost")
            elif verb == "AUTH":
                parts = cmd.split()
                if len(parts) > 1 and parts[1].upper() == "LOGIN":
                    # LOGIN: user (unless given on the line) and password, each after a 334 prompt.
                    for _ in range(1 if len(parts) > 2 else 2):
                        self.reply("334 VXNlcm5hbWU6")
                        self.rfile.readline()
                elif len(parts) == 2:
                    self.reply("334 ")
                    self.rfile.readline()
                self.reply("235 2.7.0 Authentication successful")
            elif verb == "MAIL":
                sender, rcpts = cmd.split(":", 1)[1].strip(), []
                self.reply("250 OK")
            elif verb == "RCPT":
                rcpts.append(cmd.split(":", 1)[1].strip())
                self.reply("250 OK")
            elif verb == "DATA":
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                data = []
                while True:
                    l = self.rfile.readline()
                    if not l or l in (b".\r\n", b".\n"):
                        break
                    data.append(l[1:] if l.startswith(b"..") else l)
                with lock:
                    count[0] += 1
                    name = os.path.join(FOLDER, "%s-%04d.eml" % (time.strftime("%Y%m%d-%H%M%S"), count[0]))
                head = "X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n" % (sender, ", ".join(rcpts))
                with open(name, "wb") as f:
                    f.write(head.encode("utf-8") + b"".join(data))
                self.reply("250 OK queued as %s" % os.path.basename(name))
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            elif verb in ("RSET", "NOOP"):
                sender, rcpts = ("", []) if verb == "RSET" else (sender, rcpts)
                self.reply("250 OK")
            else:
                self.reply("502 Command not implemented")


os.makedirs(FOLDER, exist_ok=True)
socketserver.ThreadingTCPServer.allow_reuse_address = True
server = socketserver.ThreadingTCPServer(("127.0.0.1", PORT), Handler)
server.daemon_threads = True
server.serve_forever()
