#!/usr/bin/python3
"""Stand-in for the two web services SGP4 Tester asks, which can't be reached here: CelesTrak's GP
service and N2YO's instant tracking. It serves both on 127.0.0.1 at the port given as its argument,
from the satellites in catalogue.txt beside it (a name line and two element lines each).

/NORAD/elements/gp.php?CATNR=N&FORMAT=TLE answers the three lines of satellite N, or 404.
/sat/instant-tracking.php?s=N&hlat=..&hlng=.. answers [{"pos": [{"d": "..."}, ...]}]: for each
second of the next ten, the satellite's latitude, longitude, altitude (km), its azimuth and
elevation from hlat/hlng, and the Unix time, joined by '|'. Skyfield computes them."""
import json
import os
import sys
import time
from datetime import datetime, timezone
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

from skyfield.api import EarthSatellite, load, wgs84

timescale = load.timescale()
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalogue.txt")) as f:
    lines = f.read().splitlines()
catalogue = {l1[2:7].strip(): (name, l1, l2) for name, l1, l2 in zip(lines[0::3], lines[1::3], lines[2::3])}


def tracking(number, latitude, longitude):
    name, line1, line2 = catalogue[number]
    satellite = EarthSatellite(line1, line2, name, timescale)
    start = int(time.time())
    seconds = list(range(start, start + 10))
    times = timescale.from_datetimes([datetime.fromtimestamp(s, timezone.utc) for s in seconds])
    position = satellite.at(times)
    point = wgs84.subpoint_of(position)
    height = wgs84.height_of(position).km
    elevation, azimuth, _ = (satellite - wgs84.latlon(latitude, longitude)).at(times).altaz()
    rows = zip(point.latitude.degrees, point.longitude.degrees, height, azimuth.degrees, elevation.degrees, seconds)
    return [{"pos": [{"d": "|".join(f"{v:.4f}" for v in row[:5]) + f"|{row[5]}"} for row in rows]}]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/NORAD/elements/gp.php" and query.get("CATNR") in catalogue:
            self.answer("text/plain", "\n".join(catalogue[query["CATNR"]]) + "\n")
        elif url.path == "/sat/instant-tracking.php" and query.get("s") in catalogue:
            self.answer("application/json", json.dumps(tracking(query["s"], float(query["hlat"]), float(query["hlng"]))))
        else:
            self.send_error(404)

    def answer(self, kind, text):
        body = text.encode()
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
