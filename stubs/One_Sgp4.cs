// Stand-in for the One_Sgp4 library, which is not served here. It holds only the members that
// SGP4 Tester calls and is no full SGP4: it propagates the TLE's mean elements as a two-body orbit
// with the secular J2 drift of node and perigee, and turns each position into range, azimuth and
// elevation from a site on the WGS-84 ellipsoid through Greenwich mean sidereal time.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace One_Sgp4
{
    public class Tle
    {
        internal DateTime Epoch;
        // Angles in radians, mean motion in radians per minute.
        internal double Inclination, Node, Eccentricity, Perigee, MeanAnomaly, MeanMotion;
    }

    public static class ParserTLE
    {
        public static Tle parseTle(string line1, string line2, string name)
        {
            double Field(string line, int start, int length) =>
                double.Parse(line.Substring(start, length).Trim(), CultureInfo.InvariantCulture);
            double Angle(int start) => Field(line2, start, 8) * Math.PI / 180;

            int year = (int)Field(line1, 18, 2);
            year += year < 57 ? 2000 : 1900;
            return new Tle
            {
                Epoch = new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks((long)((Field(line1, 20, 12) - 1) * TimeSpan.TicksPerDay)),
                Inclination = Angle(8),
                Node = Angle(17),
                Eccentricity = Field(line2, 26, 7) / 1e7,
                Perigee = Angle(34),
                MeanAnomaly = Angle(43),
                MeanMotion = Field(line2, 52, 11) * 2 * Math.PI / 1440,
            };
        }
    }

    public class EpochTime
    {
        internal DateTime Time;

        public EpochTime(DateTime time)
        {
            Time = time;
        }

        public void addTick(double seconds)
        {
            Time = Time.AddTicks((long)(seconds * TimeSpan.TicksPerSecond));
        }

        // A dash joins the date and the time, e.g. 2026-12-13-10:47:10.0000000.
        public override string ToString()
        {
            return Time.ToString("yyyy-MM-dd-HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A satellite position in km on equatorial axes of date.</summary>
    public class Sgp4Data
    {
        internal double X, Y, Z;
    }

    public class Sgp4
    {
        public enum wgsConstant { WGS_84 }

        internal const double EarthRadius = 6378.137, Mu = 398600.4418, J2 = 0.00108262998905;

        private readonly Tle tle;
        private List<Sgp4Data> results = new List<Sgp4Data>();

        public Sgp4(Tle tle, wgsConstant constants)
        {
            this.tle = tle;
        }

        /// <summary>Samples from start to end, both included, every stepMinutes.</summary>
        public void runSgp4Cal(EpochTime start, EpochTime end, double stepMinutes)
        {
            results = new List<Sgp4Data>();
            double span = (end.Time - start.Time).TotalMinutes;
            for (long k = 0; k * stepMinutes <= span + 1e-9; k++)
                results.Add(Position(start.Time.AddTicks((long)Math.Round(k * stepMinutes * TimeSpan.TicksPerMinute))));
        }

        public List<Sgp4Data> getResults()
        {
            return results;
        }

        internal Sgp4Data Position(DateTime time)
        {
            double minutes = (time - tle.Epoch).TotalMinutes;
            double n = tle.MeanMotion, e = tle.Eccentricity, i = tle.Inclination;
            double a = Math.Pow(Mu * 3600 / (n * n), 1.0 / 3);
            double drift = 1.5 * J2 * Math.Pow(EarthRadius / (a * (1 - e * e)), 2) * n * minutes;
            double node = tle.Node - drift * Math.Cos(i);
            double perigee = tle.Perigee + drift * (2 - 2.5 * Math.Sin(i) * Math.Sin(i));

            // Kepler's equation by Newton's method.
            double m = tle.MeanAnomaly + n * minutes, E = m;
            for (int k = 0; k < 10; k++)
                E -= (E - e * Math.Sin(E) - m) / (1 - e * Math.Cos(E));
            double px = a * (Math.Cos(E) - e), py = a * Math.Sqrt(1 - e * e) * Math.Sin(E);

            double cw = Math.Cos(perigee), sw = Math.Sin(perigee), ci = Math.Cos(i), si = Math.Sin(i);
            double cn = Math.Cos(node), sn = Math.Sin(node);
            return new Sgp4Data
            {
                X = (cn * cw - sn * sw * ci) * px - (cn * sw + sn * cw * ci) * py,
                Y = (sn * cw + cn * sw * ci) * px - (sn * sw - cn * cw * ci) * py,
                Z = sw * si * px + cw * si * py,
            };
        }
    }

    public class Point3d
    {
        public double x, y, z;
    }

    public class Coordinate
    {
        private readonly double latitude, longitude;
        internal readonly double Altitude;

        /// <summary>Degrees, and the altitude in km.</summary>
        public Coordinate(double latitude, double longitude, double altitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            Altitude = altitude;
        }

        public double getLatitude()
        {
            return latitude;
        }

        public double getLongitude()
        {
            return longitude;
        }
    }

    public static class SatFunctions
    {
        private static readonly DateTime J2000 = new DateTime(2000, 1, 1, 12, 0, 0, DateTimeKind.Utc);

        /// <summary>x is the range in km, y the azimuth and z the elevation in degrees.</summary>
        public static Point3d calcSphericalCoordinate(Coordinate site, EpochTime time, Sgp4Data satellite)
        {
            double gmst = (280.46061837 + 360.98564736629 * (time.Time - J2000).TotalDays) * Math.PI / 180;
            double x = Math.Cos(gmst) * satellite.X + Math.Sin(gmst) * satellite.Y;
            double y = Math.Cos(gmst) * satellite.Y - Math.Sin(gmst) * satellite.X;

            const double flattening = 1 / 298.257223563;
            double e2 = flattening * (2 - flattening);
            double lat = site.getLatitude() * Math.PI / 180, lon = site.getLongitude() * Math.PI / 180;
            double cLat = Math.Cos(lat), sLat = Math.Sin(lat), cLon = Math.Cos(lon), sLon = Math.Sin(lon);
            double radius = Sgp4.EarthRadius / Math.Sqrt(1 - e2 * sLat * sLat);
            double dx = x - (radius + site.Altitude) * cLat * cLon;
            double dy = y - (radius + site.Altitude) * cLat * sLon;
            double dz = satellite.Z - (radius * (1 - e2) + site.Altitude) * sLat;

            double east = cLon * dy - sLon * dx;
            double north = cLat * dz - sLat * (cLon * dx + sLon * dy);
            double up = cLat * (cLon * dx + sLon * dy) + sLat * dz;
            double range = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            double azimuth = Math.Atan2(east, north) * 180 / Math.PI;
            return new Point3d { x = range, y = azimuth < 0 ? azimuth + 360 : azimuth, z = Math.Asin(up / range) * 180 / Math.PI };
        }
    }
}
