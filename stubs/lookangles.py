#!/usr/bin/python3
"""Stand-in for the Go, Python and C++ look-angle generators, separate programs that are not
available here. It is installed beside SGP4Tester.exe under each of their names, and its name
picks the file it writes. It reads tle.txt and location.txt beside itself and writes, beside
itself, a line for every second from now for two days: the UTC time, the azimuth and the
elevation, tab separated. Skyfield does the SGP4 and the topocentric angles."""
import os
import sys
from datetime import datetime, timedelta, timezone

from skyfield.api import EarthSatellite, load, wgs84

OUTPUT = {"get_lookangles_sec.exe": "look_angles_go.txt",
          "get_lookangles_sec_py.exe": "look_angles_py.txt",
          "get_lookangles_sec_cpp.exe": "look_angles_cpp.txt"}

here = os.path.dirname(os.path.abspath(sys.argv[0]))


def read_lines(name):
    with open(os.path.join(here, name)) as f:
        return f.read().splitlines()


name, line1, line2 = read_lines("tle.txt")[:3]
latitude, longitude = (float(value) for value in read_lines("location.txt")[:2])

timescale = load.timescale()
satellite = EarthSatellite(line1, line2, name, timescale)
start = datetime.now(timezone.utc).replace(microsecond=0)
times = [start + timedelta(seconds=s) for s in range(2 * 86400 + 1)]
elevation, azimuth, _ = (satellite - wgs84.latlon(latitude, longitude)).at(timescale.from_datetimes(times)).altaz()

with open(os.path.join(here, OUTPUT[os.path.basename(sys.argv[0])]), "w") as out:
    for time, az, el in zip(times, azimuth.degrees, elevation.degrees):
        out.write(f"{time:%Y-%m-%d %H:%M:%S}\t{az:.3f}\t{el:.3f}\n")
