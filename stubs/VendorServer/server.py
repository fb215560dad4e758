#!/usr/bin/env python3
"""Stand-in for the vendor's web server (https://www.<vendor>/prg/sp_*.asp).

The real server cannot be had, so this one answers the same requests locally for tests and
development: USB usage counts per serial, the secure-stick records and their history, the
uninstall report, password / e-mail / version calls, and licence calls, which it ALWAYS refuses
(it is not a licence server; no key, serial or setting passes). /test/* endpoints are for tests.

Usage: python3 server.py --port N --data FILE   (binds 127.0.0.1 only; state saved to FILE as JSON)
Requests: POST form body (application/x-www-form-urlencoded) or GET query string; parameter
names are case-insensitive (as in ASP). Answers are JSON (application/json; charset=utf-8).
"""
import argparse, json, math, os, threading, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qsl, urlsplit

def fresh():
    return {"purchased": {}, "used": {}, "sticks": {}, "history": {}, "passwords": {}, "emails": {},
            "outbox": [], "uninstalls": [], "requests": [], "version": "1.0.0.0",
            "download_url": "http://127.0.0.1/download"}

DATA, DATA_FILE, LOCK = fresh(), None, threading.Lock()

def save():
    tmp = DATA_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(DATA, f, ensure_ascii=False, indent=1)
    os.replace(tmp, DATA_FILE)

def num(v, default=0):
    try:
        return int(float(v))
    except (TypeError, ValueError):
        return default

# ---- usage counts ---------------------------------------------------------------------------
def counts(sn):
    used = DATA["used"].get(sn, 0)
    return {"USBRemainCount": max(0, DATA["purchased"].get(sn, 0) - used), "USBUsedCount": used}

def get_available(p):
    return dict(counts(p["SN"]), DocExpiredDate=0, ErrorCode=0)

def increase(p):
    sn = p["SN"]
    if counts(sn)["USBRemainCount"] <= 0:
        return dict(counts(sn), ErrorCode=2)
    DATA["used"][sn] = DATA["used"].get(sn, 0) + 1
    return dict(counts(sn), ErrorCode=0)

def decrease(p):
    sn = p["SN"]
    DATA["used"][sn] = max(0, DATA["used"].get(sn, 0) - 1)
    return dict(counts(sn), ErrorCode=0)

def reset(p):
    DATA["used"][p["SN"]] = max(0, num(p.get("USEDCOUNT")))
    return dict(counts(p["SN"]), ErrorCode=0)

# ---- secure-stick records -------------------------------------------------------------------
# request parameter (upper-cased) -> record field; Set and Change name some fields differently
FIELDS = {"USBNAME": "USBName", "AP": "AdminPassword", "GP": "GuestPassword",
          "ISUSEINTERNET": "IsUseInternet", "ISEXPDATE": "IsUseExpireDate", "ED": "ExpireDate",
          "ISEXPCNT": "IsUseExpireCount", "EC": "ExpireCount", "RE": "IsReleaseAfterExpired",
          "ISLOG": "IsReceiveLog", "ISEXPIDLE": "IsUseIdleTime", "ISUSEIDLETIME": "IsUseIdleTime",
          "IT": "IdleTime", "ISEXPLOGON": "IsUseLogonCount", "ISUSELOGONCOUNT": "IsUseLogonCount",
          "LC": "LogonCount", "GE": "IsGenuine", "ISDESTROY": "IsDestroy", "ISTEMPDISABLE": "IsTempDisable"}
TEXT = ("USBName", "AdminPassword", "GuestPassword")
# flattened list keys (sp_ListSecureUSBInfo) and history keys (sp_ListSecureUSBDetailInfo)
LIST_KEYS = {"UNI": "UniqueNo", "USB": "USBName", "ADP": "AdminPassword", "GUP": "GuestPassword",
             "INI": "IsUseInternet", "ISE": "IsExpired", "DES": "IsDestroy", "ITD": "IsTempDisable",
             "ISD": "IsUseExpireDate", "EAS": "ExpireDate", "IEC": "IsUseExpireCount",
             "ECO": "ExpireCount", "UCO": "UsedCount", "CDT": "CreateDate", "RDT": "ReleaseDate",
             "RAE": "IsReleaseAfterExpired", "IRL": "IsReceiveLog", "IUI": "IsUseIdleTime",
             "IDL": "IdleTime", "ILC": "IsUseLogonCount", "LOC": "LogonCount"}
HIST_KEYS = {"TRD": "TransDate", "STS": "StatusCode", "SUB": "SubCode", "COM": "ComputerName",
             "USR": "UserName", "CON": "Country", "REG": "Region", "CIT": "City", "ZIP": "Zip",
             "LAT": "Latitude", "LON": "Longitude", "EVT": "Event"}
STATUS = {"created": 1, "changed": 2}

def key(p):
    return p.get("SN", "") + "/" + p.get("UN", "")

def apply(rec, p):
    for name, field in FIELDS.items():
        if name in p:
            rec[field] = p[name] if field in TEXT else num(p[name])

def add_history(p, event):
    DATA["history"].setdefault(key(p), []).append({
        "TransDate": int(time.time()), "StatusCode": STATUS[event], "SubCode": 0, "Event": event,
        **{f: p.get(k, "") for k, f in (("COM", "ComputerName"), ("USR", "UserName"), ("CON", "Country"),
                                         ("REG", "Region"), ("CIT", "City"), ("ZIP", "Zip"))},
        "Latitude": p.get("LAT", "0"), "Longitude": p.get("LON", "0")})

def detail(rec):
    """The record as sp_ListSecureUSBInfo_OneRecord answers it, with the derived fields."""
    now, r = time.time(), dict(rec)
    r["ExpireRemainDay"] = max(0, math.ceil((r["ExpireDate"] - now) / 86400)) if r["IsUseExpireDate"] else 0
    r["ExpireRemainCount"] = max(0, r["ExpireCount"] - r["UsedCount"]) if r["IsUseExpireCount"] else 0
    r["IsExpired"] = int(bool(r["IsUseExpireDate"] and r["ExpireDate"] < now or
                              r["IsUseExpireCount"] and r["UsedCount"] >= r["ExpireCount"]))
    return r

def set_info(p):
    if not p.get("SN") or not p.get("UN"):
        return {"ErrorCode": 1}
    rec = {"SerialNo": p["SN"], "UniqueNo": p["UN"], "USBName": "", "AdminPassword": "",
           "GuestPassword": "", "UsedCount": 0, "CreateDate": int(time.time()), "ReleaseDate": 0,
           "ReleaseCode": 0, **{f: 0 for f in FIELDS.values() if f not in TEXT}}
    apply(rec, p)
    DATA["sticks"].pop(key(p), None)  # re-sent stick moves to the end (newest)
    DATA["sticks"][key(p)] = rec
    add_history(p, "created")
    return {"ErrorCode": 0}

def change_info(p):
    rec = DATA["sticks"].get(key(p))
    if rec is None:
        return {"ErrorCode": 1}
    apply(rec, p)
    add_history(p, "changed")
    return dict(detail(rec), ErrorCode=0)

def list_info(p):
    fd, td = num(p.get("FD")), num(p.get("TD"))
    recs = [r for r in reversed(list(DATA["sticks"].values()))
            if r["SerialNo"] == p.get("SN") and fd <= r["CreateDate"] <= td]
    recs.sort(key=lambda r: r["CreateDate"], reverse=True)  # stable: later-sent first on ties
    out = {"ErrorCode": 0, "RecordCount": len(recs)}
    for i, r in enumerate(map(detail, recs)):
        out.update({k + str(i): r[f] for k, f in LIST_KEYS.items()})
    return out

def one_record(p):
    rec = DATA["sticks"].get(key(p))
    return dict(detail(rec), ErrorCode=0) if rec else {"ErrorCode": 1}

def history(p):
    if key(p) not in DATA["sticks"]:
        return {"ErrorCode": 1}
    hist = list(reversed(DATA["history"].get(key(p), [])))  # newest first
    out = {"ErrorCode": 0, "RecordCount": len(hist)}
    for i, h in enumerate(hist):
        out.update({k + str(i): h[f] for k, f in HIST_KEYS.items()})
    return out

# ---- other calls ----------------------------------------------------------------------------
def uninstall(p):
    DATA["uninstalls"].append({"PC": p.get("PC", ""), "SN": p.get("SN", ""), "Time": int(time.time())})
    return {"ErrorCode": 0}

def set_password(p):
    DATA["passwords"][p["SN"]] = p.get("PW", "")
    return {"ErrorCode": 0}

def get_password(p):
    sn = p["SN"]
    if sn not in DATA["passwords"] or not DATA["emails"].get(sn):
        return {"ErrorCode": 1}
    DATA["outbox"].append({"to": DATA["emails"][sn], "subject": "password",
                           "body": DATA["passwords"][sn], "SN": sn})
    return {"ErrorCode": 0}

def update_email(p):
    DATA["emails"][p["SN"]] = p.get("EM", "")
    return {"ErrorCode": 0}

def get_version(p):
    return {"ErrorCode": 0, "Version": DATA["version"], "DownloadURL": DATA["download_url"]}

def refuse(answer):
    return lambda p: dict(answer)

# ---- test-only ------------------------------------------------------------------------------
def t_purchase(p):
    DATA["purchased"][p["SN"]] = DATA["purchased"].get(p["SN"], 0) + num(p.get("COUNT"))
    return dict(counts(p["SN"]), ErrorCode=0)

def t_set(p):
    DATA["version"] = p.get("VERSION", DATA["version"])
    DATA["download_url"] = p.get("DOWNLOADURL", DATA["download_url"])
    return {"ErrorCode": 0}

def t_reset(p):
    DATA.clear()
    DATA.update(fresh())
    return {"ErrorCode": 0}

ROUTES = {
    "/prg/sp_getavailableusbcount.asp": get_available, "/prg/sp_increaseusbusedcount.asp": increase,
    "/prg/sp_decreaseusbusedcount.asp": decrease, "/prg/sp_resetusbusedcount.asp": reset,
    "/prg/sp_setsecureusbinfo.asp": set_info, "/prg/sp_changesecureusbinfo.asp": change_info,
    "/prg/sp_listsecureusbinfo.asp": list_info, "/prg/sp_listsecureusbinfo_onerecord.asp": one_record,
    "/prg/sp_listsecureusbdetailinfo.asp": history, "/prg/sp_uninstall.asp": uninstall,
    "/prg/sp_setpassword.asp": set_password, "/prg/sp_getpassword.asp": get_password,
    "/prg/sp_updateemail.asp": update_email, "/prg/sp_getversion.asp": get_version,
    "/prg/sp_checkregister.asp": refuse({"ErrorCode": 1, "Message": "wrong serial"}),
    "/prg/sp_createserialno.asp": refuse({"ErrorCode": 1, "SerialNo": ""}),
    "/prg/sp_linklicensekey.asp": refuse({"ErrorCode": 1}),
    "/prg/sp_getserialno.asp": refuse({"ErrorCode": 1}),
    "/prg/sp_getlicensekey.asp": refuse({"ErrorCode": 1}),
    "/prg/sp_getlicense.asp": refuse({"ErrorCode": 1}),
    "/test/purchase": t_purchase, "/test/set": t_set, "/test/reset": t_reset,
    "/test/outbox": lambda p: {"mails": DATA["outbox"]},
    "/test/requests": lambda p: {"requests": DATA["requests"]},
}

class Handler(BaseHTTPRequestHandler):
    def handle_any(self, body=""):
        url = urlsplit(self.path)
        pairs = parse_qsl(url.query, keep_blank_values=True) + parse_qsl(body, keep_blank_values=True)
        route = ROUTES.get(url.path.lower())
        with LOCK:
            if not url.path.lower().startswith("/test/"):
                DATA["requests"].append({"method": self.command, "path": url.path, "params": dict(pairs)})
            if route is None:
                status, answer = 404, {"ErrorCode": -1, "Message": "not found"}
            else:
                params = {k.upper(): v for k, v in pairs}
                params.setdefault("SN", "")
                status, answer = 200, route(params)
            save()
        data = json.dumps(answer, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.handle_any()

    def do_POST(self):
        n = int(self.headers.get("Content-Length") or 0)
        self.handle_any(self.rfile.read(n).decode("utf-8", "replace"))

def main():
    global DATA_FILE
    ap = argparse.ArgumentParser(description="Stand-in for the vendor's sp_*.asp web server.")
    ap.add_argument("--port", type=int, required=True)
    ap.add_argument("--data", required=True, help="JSON file the state is loaded from and saved to")
    args = ap.parse_args()
    DATA_FILE = args.data
    if os.path.exists(DATA_FILE):
        with open(DATA_FILE, encoding="utf-8") as f:
            DATA.update(json.load(f))
    print(f"vendor stand-in on http://127.0.0.1:{args.port}/ data={DATA_FILE}", flush=True)
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()

if __name__ == "__main__":
    main()
