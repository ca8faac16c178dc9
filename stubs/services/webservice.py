#!/usr/bin/env python3
"""Stand-in for the online library's PHP web service, the product catalogue's item search and the
cover-image hosts.

The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT): every request arrives
with the full URL, whatever host the code names, and is answered by the name of the script asked for.
Accounts and titles come from seed.json and are kept in memory while it runs; the catalogue's DVDs
and music CDs come from catalogue.json.
Usage: webservice.py [port] [seed.json]
"""
import json, os, struct, sys, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape

WRONG_LOGIN = "ERROR:1\r\n\r\n\r\n"
ALREADY_THERE = "ERROR:3\r\n"
HERE = os.path.dirname(os.path.abspath(__file__))
accounts = {}
catalogue = json.load(open(os.path.join(HERE, "catalogue.json")))
PAGE_SIZE = 10

DVD_FIELDS = ["ASIN_dvd", "title", "prodGroup", "audianceRating", "format", "runtime", "studio", "imageSmall", "imageMedium"]
CD_FIELDS = ["ASIN_music", "artist", "title", "prodgroup", "label", "nbDisk", "imageSmall", "imageMedium", "tracks"]


def png(width, height, seed):
    """A plain cover picture: one colour taken from the name asked for."""
    colour = bytes([(seed * 67) % 200 + 40, (seed * 131) % 200 + 40, (seed * 29) % 200 + 40])
    rows = b"".join(b"\0" + colour * width for _ in range(height))
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


def add(account, list_name, fields, key, q):
    titles = account[list_name]
    if any(t[key] == q.get(key, "") for t in titles):
        return ALREADY_THERE
    titles.append({f: q.get(f, "") for f in fields})
    return "OK\r\n"


def remove(account, list_name, key, q):
    account[list_name] = [t for t in account[list_name] if t[key] != q.get(key, "")]
    return "OK\r\n"


def records(titles, fields):
    # One record a title, ended by <br>; fields split by "~"; the first field is a line break then the ASIN.
    return "".join("\n" + "~".join(t.get(f, "") for f in fields) + "#<br>" for t in titles)


SCRIPTS = {
    "fromappid.php": lambda a, q: a["id"] + "\r\n",
    "fromapp.php": lambda a, q: add(a, "dvds", DVD_FIELDS, "ASIN_dvd", q),
    "fromappcd.php": lambda a, q: add(a, "cds", CD_FIELDS, "ASIN_music", q),
    "fromappwanteddvd.php": lambda a, q: add(a, "wantedDvds", DVD_FIELDS, "ASIN_dvd", q),
    "fromappwantedcd.php": lambda a, q: add(a, "wantedCds", CD_FIELDS, "ASIN_music", q),
    "fromappdeldvd.php": lambda a, q: remove(a, "dvds", "ASIN_dvd", q),
    "fromappdelcd.php": lambda a, q: remove(a, "cds", "ASIN_music", q),
    # DVD: ASIN~title~group~rating~format~runtime~studio~image; CD: ASIN~artist~group~label~discs~title~image
    "fromappupdate.php": lambda a, q: records(a["dvds"], DVD_FIELDS[:8]),
    "fromappupdatecd.php": lambda a, q: records(a["cds"], ["ASIN_music", "artist", "prodgroup", "label", "nbDisk", "title", "imageSmall"]),
    "fromappgetlentdvd.php": lambda a, q: "%d<br>" % a["lentDvds"],
    "fromappgetlentcd.php": lambda a, q: "%d<br>" % a["lentCds"],
    "fromappgetwanteddvd.php": lambda a, q: "%d<br>" % len(a["wantedDvds"]),
    "fromappgetwantedcd.php": lambda a, q: "%d<br>" % len(a["wantedCds"]),
}


def element(name, value):
    return "<%s>%s</%s>" % (name, escape(value), name)


def item_xml(item):
    image = "http://images.media-catalog.example/images/P/%s.01.%s.jpg"
    attributes = "".join(element(k, item[k]) for k in ("Title", "Director", "RunningTime", "Studio", "AudienceRating", "Artist", "Label", "UPC") if k in item)
    attributes += "".join(element("Format", f) for f in item.get("Format", []))
    tracks = "".join('<Disc Number="%d">%s</Disc>' % (d + 1, "".join('<Track Number="%d">%s</Track>' % (t + 1, escape(name)) for t, name in enumerate(disc)))
                     for d, disc in enumerate(item.get("Tracks", [])))
    return ("<Item>" + element("ASIN", item["ASIN"]) + element("DetailPageURL", "http://www.media-catalog.example/dp/" + item["ASIN"])
            + "<SmallImage>%s</SmallImage><MediumImage>%s</MediumImage>" % (element("URL", image % (item["ASIN"], "THUMBZZZ")), element("URL", image % (item["ASIN"], "MZZZZZZZ")))
            + "<ItemAttributes>" + attributes + "</ItemAttributes>" + ("<Tracks>%s</Tracks>" % tracks if tracks else "") + "</Item>")


def item_search(q):
    """The catalogue's ItemSearch: every word of Keywords in the title, the director or artist, or the UPC."""
    words = q.get("Keywords", "").lower().split()
    found = [i for i in catalogue.get(q.get("SearchIndex", ""), [])
             if words and all(w in " ".join((i["Title"], i.get("Director", ""), i.get("Artist", ""), i["UPC"])).lower() for w in words)]
    page = max(1, int(q.get("ItemPage", "1") or "1"))
    pages = (len(found) + PAGE_SIZE - 1) // PAGE_SIZE
    return ("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ItemSearchResponse><Items>" + element("TotalResults", str(len(found)))
            + element("TotalPages", str(pages)) + "".join(item_xml(i) for i in found[(page - 1) * PAGE_SIZE:page * PAGE_SIZE])
            + "</Items></ItemSearchResponse>")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        script = url.path.rsplit("/", 1)[-1].lower()
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if script in SCRIPTS:
            account = accounts.get(q.get("usr", ""))
            if account is None or account["password"] != q.get("psw", ""):
                body = WRONG_LOGIN
            else:
                body = SCRIPTS[script](account, q)
            self.reply(200, "text/html", body.encode("utf-8"))
        elif script == "xml" and q.get("Service") == "ItemSearch":
            self.reply(200, "text/xml", item_search(q).encode("utf-8"))
        elif script.endswith((".jpg", ".gif", ".png")):
            self.reply(200, "image/png", png(120, 160, sum(script.encode())))
        elif script == "" or script.endswith(".html"):
            self.reply(200, "text/html", b"<html><body><h1>Help</h1><p>Log on, add titles, make index lists.</p></body></html>")
        else:
            self.reply(404, "text/plain", b"not found")

    def reply(self, code, kind, body):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8099
    seed = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "seed.json")
    for a in json.load(open(seed)):
        accounts[a["user"]] = a
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
