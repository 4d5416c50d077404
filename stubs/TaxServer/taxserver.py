#!/usr/bin/env python3
# Stand-in for the tax system API (moadiyan) and its portal, on 127.0.0.1, for the TaxCollectData.Library
# stand-in (stubs/TaxCollectData, wire format at the top of Business/TaxApiService.cs). Python standard library only.
#   GET  /                       the portal page (class_report.CheckForInternetConnection probes it)
#   POST {any}/server-information, {any}/token, {any}/invoices, {any}/inquiry   the API
#   POST /admin/clients {"clientId","publicKey","pendingSeconds"?}  registers a taxpayer's public key (PEM/base64
#        SubjectPublicKeyInfo or PKCS#1, or .NET <RSAKeyValue> XML); a file <keys dir>/<clientId>.pem does the same
#   GET  /admin/invoices         what was received and decided
# Each invoice's signature is checked (RSA-SHA256, PKCS#1 v1.5) with the key registered for the token's client id,
# then its fields and totals; the answer is a reference number, and inquiries return SUCCESS, FAILED (errors),
# PENDING (for pendingSeconds after receipt) or NOT_FOUND, with {"error":[{code,message}],"warning":[..]}.
import argparse, base64, hashlib, json, os, re, secrets, threading, time, uuid
from decimal import Decimal
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse

LOCK = threading.Lock()
STATE = {"clients": {}, "invoices": []}  # clients: id -> {publicKey, pendingSeconds}; invoices: records
TOKENS = {}  # token -> (clientId, expiry)
ARGS = None
TOKEN_SECONDS = 3600


# ---- RSA public key and PKCS#1 v1.5 SHA-256 verification ----
def der_read(data, pos, tag=None):
    t = data[pos]
    if tag is not None and t != tag:
        raise ValueError("unexpected DER tag %02X" % t)
    n = data[pos + 1]
    pos += 2
    if n & 0x80:
        count, n = n & 0x7F, 0
        for _ in range(count):
            n = (n << 8) | data[pos]
            pos += 1
    return t, data[pos:pos + n], pos + n


def parse_public_key(text):
    text = (text or "").strip()
    m = re.search(r"<Modulus>([^<]+)</Modulus>.*<Exponent>([^<]+)</Exponent>", text, re.S)
    if m:
        return tuple(int.from_bytes(base64.b64decode(g), "big") for g in m.groups())
    der = base64.b64decode(re.sub(r"\s", "", re.sub(r"-----[^-]+-----", "", text)))
    _, seq, _ = der_read(der, 0, 0x30)
    if seq[0] == 0x30:  # SubjectPublicKeyInfo: AlgorithmIdentifier, BIT STRING (unused-bits byte, RSAPublicKey)
        _, _, pos = der_read(seq, 0, 0x30)
        _, bits, _ = der_read(seq, pos, 0x03)
        _, seq, _ = der_read(bits[1:], 0, 0x30)
    _, n, pos = der_read(seq, 0, 0x02)
    _, e, pos = der_read(seq, pos, 0x02)
    if pos != len(seq):
        raise ValueError("not an RSA public key")
    return int.from_bytes(n, "big"), int.from_bytes(e, "big")


SHA256_PREFIX = bytes.fromhex("3031300d060960864801650304020105000420")


def verify(key, text, signature):
    n, e = key
    k = (n.bit_length() + 7) // 8
    try:
        s = int.from_bytes(base64.b64decode(signature or "", validate=True), "big")
    except ValueError:
        return False
    if s >= n:
        return False
    em = pow(s, e, n).to_bytes(k, "big")
    digest = SHA256_PREFIX + hashlib.sha256(text.encode("utf-8")).digest()
    return em == b"\x00\x01" + b"\xff" * (k - 3 - len(digest)) + b"\x00" + digest


def client_key(client_id):
    c = STATE["clients"].get(client_id)
    if c is None and ARGS.keys:
        path = os.path.join(ARGS.keys, client_id + ".pem")
        if os.path.isfile(path):
            with open(path, encoding="utf-8") as f:
                c = {"publicKey": f.read(), "pendingSeconds": 0}
    return (parse_public_key(c["publicKey"]), c) if c else (None, None)


# ---- the tax id of TaxCollectData.Library: CLIENTID + day (5 hex) + serial (10 hex) + Verhoeff digit ----
VD = [[0, 1, 2, 3, 4, 5, 6, 7, 8, 9], [1, 2, 3, 4, 0, 6, 7, 8, 9, 5], [2, 3, 4, 0, 1, 7, 8, 9, 5, 6],
      [3, 4, 0, 1, 2, 8, 9, 5, 6, 7], [4, 0, 1, 2, 3, 9, 5, 6, 7, 8], [5, 9, 8, 7, 6, 0, 4, 3, 2, 1],
      [6, 5, 9, 8, 7, 1, 0, 4, 3, 2], [7, 6, 5, 9, 8, 2, 1, 0, 4, 3], [8, 7, 6, 5, 9, 3, 2, 1, 0, 4],
      [9, 8, 7, 6, 5, 4, 3, 2, 1, 0]]
VP = [[0, 1, 2, 3, 4, 5, 6, 7, 8, 9], [1, 5, 7, 6, 2, 8, 3, 0, 9, 4], [5, 8, 0, 3, 7, 9, 6, 1, 4, 2],
      [8, 9, 1, 6, 0, 4, 3, 5, 2, 7], [9, 4, 5, 3, 1, 2, 6, 8, 7, 0], [4, 2, 8, 6, 5, 7, 3, 9, 0, 1],
      [2, 7, 9, 3, 8, 0, 6, 4, 1, 5], [7, 0, 4, 6, 9, 1, 3, 2, 5, 8]]
VINV = [0, 4, 3, 2, 1, 5, 6, 7, 8, 9]


def verhoeff(number):
    c = 0
    for i, d in enumerate(reversed(number)):
        c = VD[c][VP[(i + 1) % 8][int(d)]]
    return VINV[c]


def parse_tax_id(tax_id, client_id):
    """Returns (day, serial) or None when tax_id is not this client's well-formed tax id."""
    cid = (client_id or "").strip().upper()
    if not cid or not isinstance(tax_id, str) or not tax_id.startswith(cid):
        return None
    m = re.fullmatch(r"([0-9A-F]{5})([0-9A-F]{10})([0-9])", tax_id[len(cid):])
    if not m:
        return None
    day, serial = int(m.group(1), 16), int(m.group(2), 16)
    digits = "".join(str(ord(ch)) for ch in cid) + "%06d%012d" % (day, serial)
    return (day, serial) if verhoeff(digits) == int(m.group(3)) else None


# ---- the checks of one invoice ----
def num(v):
    return Decimal(0) if v is None else Decimal(str(v))


def check_invoice(packet, client_id, key):
    errors, warnings = [], []
    err = lambda code, field, msg: errors.append({"code": code + ":" + field, "message": field + ": " + msg})
    warn = lambda code, field, msg: warnings.append({"code": code + ":" + field, "message": field + ": " + msg})
    payload = packet.get("payload")
    if not isinstance(payload, str) or not payload:
        err("REQUIRED", "payload", "the signed invoice text is missing")
        return errors, warnings, None
    if not verify(key, payload, packet.get("signature")):
        err("SIGNATURE", "signature", "does not verify with the public key registered for client " + client_id)
    if packet.get("fiscalId") != client_id:
        err("MISMATCH", "fiscalId", "'%s' is not the client id of the token (%s)" % (packet.get("fiscalId"), client_id))
    try:
        inv = json.loads(payload, parse_float=Decimal)
    except ValueError as ex:
        err("FORMAT", "payload", "not JSON (%s)" % ex)
        return errors, warnings, None
    h, body = inv.get("header") or {}, inv.get("body") or []
    tax_id = h.get("taxid")
    if not tax_id:
        err("REQUIRED", "taxid", "the tax id is missing")
    elif tax_id != packet.get("taxId"):
        err("MISMATCH", "taxid", "the signed header's tax id differs from the packet's (%s)" % packet.get("taxId"))
    else:
        parsed = parse_tax_id(tax_id, client_id)
        if parsed is None:
            err("FORMAT", "taxid", "'%s' is not a valid tax id of client %s" % (tax_id, client_id))
        else:
            day, serial = parsed
            if h.get("inno") is None or not re.fullmatch(r"[0-9A-Fa-f]{1,10}", str(h["inno"])) or int(str(h["inno"]), 16) != serial:
                err("MISMATCH", "inno", "'%s' is not the serial %X of the tax id" % (h.get("inno"), serial))
            if h.get("indatim") is not None and abs(int(h["indatim"]) // 86400000 - day) > 1:
                err("MISMATCH", "indatim", "the invoice date is not the date of the tax id")
            if h.get("ins") == 1 and any(r["taxId"] == tax_id and r["status"] == "SUCCESS" for r in STATE["invoices"]):
                err("DUPLICATE", "taxid", "an original invoice with this tax id was already accepted")
    if h.get("indatim") is None:
        err("REQUIRED", "indatim", "the invoice date is missing")
    for field, lo, hi in (("inty", 1, 3), ("inp", 1, 7), ("ins", 1, 4), ("setm", 1, 3)):
        if h.get(field) is None:
            err("REQUIRED", field, "is missing")
        elif not lo <= int(h[field]) <= hi:
            err("RANGE", field, "%s is not between %d and %d" % (h[field], lo, hi))
    if not h.get("tins"):
        err("REQUIRED", "tins", "the seller's economic code is missing")
    elif not re.fullmatch(r"\d{10,14}", str(h["tins"])):
        err("FORMAT", "tins", "'%s' is not 10 to 14 digits" % h["tins"])
    if (h.get("ins") or 1) > 1:
        if not h.get("irtaxid"):
            err("REQUIRED", "irtaxid", "a corrective, cancelling or return invoice needs the original's tax id")
        elif not any(r["taxId"] == h["irtaxid"] for r in STATE["invoices"]):
            warn("UNKNOWN", "irtaxid", "no invoice with tax id %s was received" % h["irtaxid"])
    if h.get("inty") == 1:  # type 1 names its buyer
        if h.get("tob") is None:
            err("REQUIRED", "tob", "the buyer type is required for invoice type 1")
        elif not 1 <= int(h["tob"]) <= 5:
            err("RANGE", "tob", "%s is not between 1 and 5" % h["tob"])
        if not h.get("tinb"):
            err("REQUIRED", "tinb", "the buyer's national or economic code is required for invoice type 1")
        if h.get("tob") == 1 and not h.get("bid"):
            err("REQUIRED", "bid", "the buyer's national code is required for a buyer of type 1")
        if not h.get("bpc"):
            warn("MISSING", "bpc", "the buyer's postal code is not given")
    if h.get("tinb") and not re.fullmatch(r"\d{10,14}", str(h["tinb"])):
        err("FORMAT", "tinb", "'%s' is not 10 to 14 digits" % h["tinb"])
    if h.get("bid") and not re.fullmatch(r"\d{10,12}", str(h["bid"])):
        err("FORMAT", "bid", "'%s' is not 10 to 12 digits" % h["bid"])
    if h.get("bpc") and not re.fullmatch(r"\d{10}", str(h["bpc"])):
        warn("FORMAT", "bpc", "'%s' is not 10 digits" % h["bpc"])
    if not body:
        err("REQUIRED", "body", "the invoice has no lines")
    inp3 = h.get("inp") == 3
    close = lambda a, b, tol=1: abs(num(a) - num(b)) <= tol
    for i, b in enumerate(body):
        f = "body[%d]." % i
        for field, what in (("sstid", "the product id"), ("mu", "the unit code")):
            if not b.get(field):
                err("REQUIRED", f + field, what + " is missing")
        if num(b.get("am")) <= 0:
            err("RANGE", f + "am", "the quantity must be more than 0")
        if num(b.get("fee")) < 0:
            err("RANGE", f + "fee", "the unit price is negative")
        if not inp3:
            if not close(b.get("prdis"), (num(b.get("am")) * num(b.get("fee"))).to_integral_value("ROUND_DOWN")):
                err("TOTAL", f + "prdis", "%s is not am x fee" % b.get("prdis"))
            if not close(b.get("adis"), num(b.get("prdis")) - num(b.get("dis"))):
                err("TOTAL", f + "adis", "%s is not prdis - dis" % b.get("adis"))
            if not close(b.get("vam"), (num(b.get("adis")) * num(b.get("vra")) / 100).to_integral_value()):
                err("TOTAL", f + "vam", "%s is not adis x vra / 100" % b.get("vam"))
        parts = sum(num(b.get(k)) for k in ("adis", "vam", "odam", "olam"))
        if not close(b.get("tsstam"), parts):
            err("TOTAL", f + "tsstam", "%s is not adis + vam + odam + olam (%s)" % (b.get("tsstam"), parts))
    total = lambda k: sum((num(b.get(k)) for b in body), Decimal(0))
    sums = [("tadis", total("adis")), ("tvam", total("vam")), ("todam", total("odam") + total("olam"))]
    if not inp3:
        sums.append(("tprdis", total("prdis")))
    for field, s in sums:
        if not close(h.get(field), s, len(body) or 1):
            err("TOTAL", field, "%s is not the sum of the lines (%s)" % (h.get(field), s))
    if not close(h.get("tbill"), num(h.get("tadis")) + num(h.get("tvam")) + num(h.get("todam"))):
        err("TOTAL", "tbill", "%s is not tadis + tvam + todam" % h.get("tbill"))
    if not close(h.get("tdis"), total("dis"), len(body) or 1):
        warn("TOTAL", "tdis", "%s is not the sum of the lines' dis (%s)" % (h.get("tdis"), total("dis")))
    return errors, warnings, tax_id


# ---- persistence of what was registered and received ----
def save():
    if ARGS.state:
        tmp = ARGS.state + ".tmp"
        with open(tmp, "w", encoding="utf-8") as f:
            json.dump(STATE, f, ensure_ascii=False)
        os.replace(tmp, ARGS.state)


def answer_of(rec):
    if rec is None:
        return None
    if time.time() < rec["received"] + rec["pendingSeconds"]:
        return {"uid": rec["uid"], "referenceNumber": rec["referenceNumber"], "status": "PENDING",
                "data": {"error": [], "warning": []}}
    return {"uid": rec["uid"], "referenceNumber": rec["referenceNumber"], "status": rec["status"],
            "data": {"error": rec["errors"], "warning": rec["warnings"]}}


def not_found(what):
    return {"status": "NOT_FOUND", "data": {"error": [{"code": "NOT_FOUND", "message": what + " was not received"}], "warning": []}}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def send(self, code, value, ctype="application/json; charset=utf-8"):
        data = value if isinstance(value, bytes) else json.dumps(value, ensure_ascii=False, default=str).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(data)

    def do_HEAD(self):
        self.do_GET()

    def do_GET(self):
        path = urlparse(self.path).path.rstrip("/")
        if path == "/admin/invoices":
            with LOCK:
                return self.send(200, STATE["invoices"])
        if path in ("", "/portal"):
            return self.send(200, "<html><body>Tax portal stand-in</body></html>".encode(), "text/html; charset=utf-8")
        self.send(404, {"message": "no such path"})

    def do_POST(self):
        try:
            raw = self.rfile.read(int(self.headers.get("Content-Length") or 0))
            body = json.loads(raw.decode("utf-8") or "{}")
        except ValueError:
            return self.send(400, {"message": "the request body is not JSON"})
        path = urlparse(self.path).path.rstrip("/")
        try:
            with LOCK:
                if path == "/admin/clients":
                    return self.register(body)
                name = path.rsplit("/", 1)[-1]
                if name == "server-information":
                    return self.send(200, {"serverTime": int(time.time() * 1000)})
                if name == "token":
                    return self.token(body)
                client = self.authorized()
                if client is None:
                    return self.send(401, {"message": "missing or expired token; POST /token first"})
                if name == "invoices":
                    return self.invoices(body, client)
                if name == "inquiry":
                    return self.inquiry(body, client)
            self.send(404, {"message": "no such path"})
        except (ValueError, TypeError, KeyError, AttributeError) as ex:
            self.send(400, {"message": "bad request: %s" % ex})

    def register(self, body):
        cid, key = body.get("clientId"), body.get("publicKey")
        if not cid or not key:
            return self.send(400, {"message": "clientId and publicKey are required"})
        try:
            parse_public_key(key)
        except (ValueError, IndexError) as ex:
            return self.send(400, {"message": "publicKey is not an RSA public key: %s" % ex})
        STATE["clients"][cid] = {"publicKey": key, "pendingSeconds": float(body.get("pendingSeconds") or 0)}
        save()
        self.send(200, {"clientId": cid, "registered": True})

    def token(self, body):
        cid, t = body.get("clientId"), body.get("time")
        key, _ = client_key(cid or "")
        if key is None:
            return self.send(401, {"message": "client id %s has no registered public key" % cid})
        if not isinstance(t, int) or abs(time.time() * 1000 - t) > 600000:
            return self.send(401, {"message": "the token request's time is missing or more than 10 minutes off"})
        if not verify(key, "%s:%d" % (cid, t), body.get("signature")):
            return self.send(401, {"message": "the token request's signature does not verify with client %s's public key" % cid})
        token = secrets.token_hex(24)
        TOKENS[token] = (cid, time.time() + TOKEN_SECONDS)
        self.send(200, {"token": token, "expiresIn": TOKEN_SECONDS})

    def authorized(self):
        auth = self.headers.get("Authorization") or ""
        entry = TOKENS.get(auth[7:]) if auth.startswith("Bearer ") else None
        return entry[0] if entry and entry[1] > time.time() else None

    def invoices(self, packets, client):
        key, c = client_key(client)
        if key is None:
            return self.send(401, {"message": "client id %s has no registered public key" % client})
        result = []
        for p in packets:
            try:
                errors, warnings, tax_id = check_invoice(p, client, key)
            except (ValueError, TypeError, ArithmeticError, AttributeError) as ex:
                errors, warnings, tax_id = [{"code": "FORMAT:payload", "message": "payload: unreadable field (%s)" % ex}], [], None
            rec = {"uid": p.get("uid") or str(uuid.uuid4()), "referenceNumber": str(uuid.uuid4()),
                   "fiscalId": client, "taxId": tax_id, "received": time.time(),
                   "pendingSeconds": c.get("pendingSeconds", 0), "status": "FAILED" if errors else "SUCCESS",
                   "errors": errors, "warnings": warnings, "payload": p.get("payload")}
            STATE["invoices"].append(rec)
            result.append({"uid": rec["uid"], "referenceNumber": rec["referenceNumber"]})
        save()
        self.send(200, {"result": result})

    def inquiry(self, body, client):
        mine = [r for r in STATE["invoices"] if r["fiscalId"] == client]
        out = []
        for ref in body.get("referenceNumbers") or []:
            rec = next((r for r in mine if r["referenceNumber"] == ref), None)
            out.append(answer_of(rec) or dict(not_found("reference number " + str(ref)), referenceNumber=ref))
        for u in body.get("uidAndFiscalIds") or []:
            rec = next((r for r in mine if r["uid"] == u.get("uid") and r["fiscalId"] == u.get("fiscalId")), None)
            out.append(answer_of(rec) or dict(not_found("uid %s of fiscal id %s" % (u.get("uid"), u.get("fiscalId"))), uid=u.get("uid")))
        self.send(200, out)

    def log_message(self, fmt, *args):
        print("%s %s" % (time.strftime("%H:%M:%S"), fmt % args), flush=True)


def main():
    global ARGS, STATE
    ap = argparse.ArgumentParser(description="Tax system API stand-in")
    ap.add_argument("--host", default="127.0.0.1")
    ap.add_argument("--port", type=int, default=16500)
    ap.add_argument("--keys", help="folder of <clientId>.pem public keys")
    ap.add_argument("--state", default="/tmp/taxserver/state.json", help="file keeping clients and invoices ('' for none)")
    ARGS = ap.parse_args()
    if ARGS.state:
        os.makedirs(os.path.dirname(ARGS.state) or ".", exist_ok=True)
        if os.path.isfile(ARGS.state):
            with open(ARGS.state, encoding="utf-8") as f:
                STATE = json.load(f)
    server = ThreadingHTTPServer((ARGS.host, ARGS.port), Handler)
    print("tax server stand-in on http://%s:%d/" % (ARGS.host, ARGS.port), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
