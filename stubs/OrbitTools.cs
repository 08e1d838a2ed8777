// Stand-in for Zeptomoby.OrbitTools, which is not served here. It holds only the members that
// SGP4 Tester calls and hands the orbit and look-angle work on to the One_Sgp4 stand-in beside it.
using System;
using One_Sgp4;

namespace Zeptomoby.OrbitTools
{
    public class TwoLineElements
    {
        internal readonly Tle Tle;

        public TwoLineElements(string name, string line1, string line2)
        {
            Tle = ParserTLE.parseTle(line1, line2, name);
        }
    }

    public class Satellite
    {
        private readonly Tle tle;
        private readonly Sgp4 sgp4;

        public Satellite(TwoLineElements elements, string name)
        {
            tle = elements.Tle;
            sgp4 = new Sgp4(tle, Sgp4.wgsConstant.WGS_84);
        }

        /// <summary>
        /// Unlike OrbitTools, which propagates with SGP4 or SDP4, this stub rounds the minutes
        /// after epoch to whole ticks and takes the One_Sgp4 stub's two-body orbit with J2 drift at
        /// that time.
        /// </summary>
        public EciTime PositionEci(double minutesAfterEpoch)
        {
            DateTime time = tle.Epoch.AddTicks((long)Math.Round(minutesAfterEpoch * TimeSpan.TicksPerMinute));
            return new EciTime(new EciDate(time), sgp4.Position(time));
        }
    }

    public class EciDate
    {
        private readonly DateTime time;

        internal EciDate(DateTime time)
        {
            this.time = time;
        }

        public DateTime ToTime()
        {
            return time;
        }
    }

    public class EciTime
    {
        public EciDate Date { get; }
        internal readonly Sgp4Data Position;

        internal EciTime(EciDate date, Sgp4Data position)
        {
            Date = date;
            Position = position;
        }
    }

    public class Site
    {
        private readonly Coordinate coordinate;

        public Site(double latitude, double longitude, double altitudeKm, string name)
        {
            coordinate = new Coordinate(latitude, longitude, altitudeKm);
        }

        public Topo GetLookAngle(EciTime eci)
        {
            Point3d look = SatFunctions.calcSphericalCoordinate(coordinate, new EpochTime(eci.Date.ToTime()), eci.Position);
            return new Topo { AzimuthDeg = look.y, ElevationDeg = look.z };
        }
    }

    public class Topo
    {
        public double AzimuthDeg { get; internal set; }
        public double ElevationDeg { get; internal set; }
    }
}
