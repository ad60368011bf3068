#!/usr/bin/env python3
"""Stand-in for the web services the programs call (they cannot be reached here): one small HTTP server
on 127.0.0.1 that keeps every request it is sent, one JSON line each ({"method", "path", "body"}, the body
parsed when it is JSON), in its log, and answers each as its caller expects:

  * the update server of 006: the updater's files (FileDowloadStringBase.html?i=<base64 of the path>);
  * the mail service (POST .../Service.svc/Win/SendMail.html, a WinEmail), the clean-laundry notice
    (.../Giat/SaleGiao/ChoDoVaoTu.html, a GiatDo), ship completion (.../Box/ShipV2_End.html, a SHIPV2):
    "100", the success code the callers test for, when the body carries the fields its callers fill
    (complete() below), "0" otherwise;
  * push notifications (POST .../api/push-notification/add): Rc 0 when the body has a subject, a content
    and its receivers (LIST_USERS, or IS_ALL 0 for everyone), Rc 1 otherwise; and the shop's orders
    (.../api/order-cart/get-all answers {"Rc", "Rs", "RsMsg", "Data": [orders]} from shop/orders.json in
    its folder; .../api/order-cart/update-status sets the order's C_STATUS there);
  * pictures and other files from its folder (advert pictures); the VietQR picture (GET /image/...) is
    image/vietqr.png from its folder when no file of that name is there.

    python3 stubs/web/server.py PORT FOLDER LOG
"""
import base64, json, os, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

PORT, ROOT, LOG = int(sys.argv[1]), sys.argv[2], sys.argv[3]
ORDERS = os.path.join(ROOT, "shop", "orders.json")
lock = threading.Lock()


def local(path):
    """The file under ROOT for a path given with / or \\ separators, or None when it is not there."""
    parts = [p for p in path.replace("\\", "/").split("/") if p not in ("", ".", "..")]
    full = os.path.join(ROOT, *parts)
    return full if parts and os.path.isfile(full) else None


def filled(body, *names):
    """True when body is a JSON object whose fields of these names hold a value (a text not empty)."""
    return isinstance(body, dict) and all(body.get(n) not in (None, "") for n in names)


def complete(path, body):
    """Whether a Service.svc notice carries what its callers fill."""
    if path.endswith("/Win/SendMail.html"):
        # The first mail (ID1 "NOT" when it went out by SMTP), and the second when it has a receiver.
        return filled(body, "ID1", "Title1", "Body1") and (body.get("ID2") in (None, "NOT") or filled(body, "Title2", "Body2"))
    if path.endswith("/Giat/SaleGiao/ChoDoVaoTu.html"):
        # Ticket date, compartment, the point's address, the amount and the customer's e-mail.
        return filled(body, "NgayLap", "LienHe", "MoTa", "SoTien", "DiaChi")
    if path.endswith("/Box/ShipV2_End.html"):
        # The order (ID), its new state and carrier, and the row's details as text.
        return filled(body, "ID", "TrangThai", "NguoiVC") and all(
            isinstance(body.get(n), str) for n in ("MoTa", "DTGiao", "NguoiGiao", "NoiGiao", "DTNhan", "NguoiNhan", "NoiNhan"))
    return False


def orders():
    if not os.path.isfile(ORDERS):
        return []
    with open(ORDERS, encoding="utf-8") as f:
        return json.load(f)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def record(self, body):
        with lock, open(LOG, "a", encoding="utf-8") as f:
            f.write(json.dumps({"method": self.command, "path": self.path, "body": body}, ensure_ascii=False) + "\n")

    def answer(self, code, data, kind="application/json; charset=utf-8"):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.record(None)
        url = urlsplit(self.path)
        if url.path.endswith("/FileDowloadStringBase.html"):
            name = base64.b64decode(parse_qs(url.query).get("i", [""])[0]).decode("utf-8")
            full = local(name)
            if not full:
                return self.answer(404, b"{}")
            with open(full, "rb") as f:
                content = base64.b64encode(f.read()).decode("ascii")
            folder, file = os.path.split(name.replace("\\", "/"))
            return self.answer(200, json.dumps({"fileName": file, "folderFile": folder, "File": content, "MST": ""}).encode())
        full = local(url.path) or (url.path.startswith("/image/") and local("image/vietqr.png"))
        if not full:
            return self.answer(404, b"")
        with open(full, "rb") as f:
            self.answer(200, f.read(), "image/png" if full.endswith(".png") else "application/octet-stream")

    def do_POST(self):
        text = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8-sig", "replace")
        try:
            body = json.loads(text)
        except ValueError:
            body = text
        self.record(body)
        path = urlsplit(self.path).path
        ok = json.dumps({"Rc": 0, "Rs": "OK", "RsMsg": ""})
        if path.endswith("/order-cart/get-all"):
            data = [o for o in orders()
                    if (not body.get("STATUS") or str(o.get("C_STATUS")) == str(body["STATUS"]))
                    and (not body.get("DIEM_TU_ID") or str(o.get("C_DIEM_TU_ID")) == str(body["DIEM_TU_ID"]))]
            size = int(body.get("PAGE_SIZE") or len(data) or 1)
            page = max(int(body.get("PAGE_NO") or 1), 1)
            data = [dict(o, TOTAL_COUNT=len(data)) for o in data[(page - 1) * size:page * size]]
            return self.answer(200, json.dumps({"Rc": 0, "Rs": "OK", "RsMsg": "", "Data": data}, ensure_ascii=False).encode())
        if path.endswith("/order-cart/update-status"):
            with lock:
                rows = orders()
                for o in rows:
                    if o.get("PK_ORDER_ID") == body.get("PK_ORDER_ID"):
                        o["C_STATUS"] = body.get("C_STATUS")
                with open(ORDERS, "w", encoding="utf-8") as f:
                    json.dump(rows, f, ensure_ascii=False, indent=1)
            return self.answer(200, ok.encode())
        if path.endswith("/push-notification/add"):
            if filled(body, "C_SUBJECT", "C_CONTENT") and (body.get("IS_ALL") == 0 or body.get("LIST_USERS")):
                return self.answer(200, ok.encode())
            return self.answer(200, json.dumps({"Rc": 1, "Rs": "ERROR", "RsMsg": "C_SUBJECT, C_CONTENT, LIST_USERS"}).encode())
        if "/Service.svc/" in path:
            return self.answer(200, b"100" if complete(path, body) else b"0", "text/plain; charset=utf-8")
        self.answer(404, b"")

    def log_message(self, *args):
        pass


os.makedirs(ROOT, exist_ok=True)
ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
