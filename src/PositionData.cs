/*
 * PositionData is the row shape for LOOK_ANGLES: a type tag, a time held as text, and azimuth and
 * elevation values. SGP4Helper computes look angles for an observer coordinate with two
 * propagators. GetLookAngles steps an Sgp4 run from start to end, writes each sample to a text
 * file and tags its rows "cs". GetLookAngles2 reads a three-line TLE file, steps another library
 * across 1000 minutes and tags its rows "cs2". Both collect rows in memory and hand them to
 * DBHelper.BulkInsertPositions in a single call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using One_Sgp4;
using Zeptomoby.OrbitTools;

namespace SGP4Tester
{
    public class PositionData
    {
        /// <summary>
        /// Filled by the table's autoincrement key; BulkInsertPositions never writes it.
        /// </summary>
        public int ID {
            get; set;
        }
        public string Type
        {
            get; set;
        }

        public string Time {
            get; set;
        }

        public double Az 
        { 
            get; set; 
        }
        public double El
        {
            get; set;
        }
    }
}

namespace Core
{
    using SGP4Tester;

    public class SGP4Helper
    {
        public static void GetLookAngles(Tle tle, DateTime start, DateTime end, Coordinate c, int secondDivision, string outputFile)
        {
            EpochTime startTime = new EpochTime(start);
            EpochTime endTime = new EpochTime(end);

            Sgp4 mysgp4 = new Sgp4(tle, Sgp4.wgsConstant.WGS_84);

            // For secondDivision 2, divisionperBaseTime is 120, so runSgp4Cal receives 1/120,
            // while the loop advances its own two clocks by 0.5 seconds per result.
            var divisionperBaseTime = 60 * secondDivision;
            var nextStepInSeconds = 1.0 / secondDivision;
            mysgp4.runSgp4Cal(startTime, endTime, 1.0 / divisionperBaseTime);

            var results = mysgp4.getResults();
            using (StreamWriter sr = new StreamWriter(outputFile))
            {
                List<PositionData> dbItems = new List<PositionData>();
                foreach (Sgp4Data temp in results)
                {

                    Point3d relativeECIposition = SatFunctions.calcSphericalCoordinate(c, startTime, temp);
                    // startTime is formatted with fractional seconds for the file, but the stored
                    // Time comes from reparsing startTime's ToString text with dashes replaced by
                    // spaces, kept to whole seconds.
                    var dateAsString = String.Format("{0:yyyy-MM-dd HH:mm:ss.fffffff}", startTime);
                    var date_StartTime = String.Format("{0:yyyy-MM-dd HH:mm:ss.fffffff}", start);


                    var sampleTime = DateTime.Parse(startTime.ToString().Replace("-", " "));

                    string s = $"{dateAsString}\t{date_StartTime} \t {relativeECIposition.y:F3} \t {relativeECIposition.z:F3}";
                    sr.WriteLine(s);
                    // The y and z components of the computed coordinate are stored as azimuth and
                    // elevation, rounded to three decimals.
                    var item = new PositionData() { Type = "cs", Time = sampleTime.ToString("yyyy-MM-dd HH:mm:ss"), Az = Math.Round(relativeECIposition.y, 3), El = Math.Round(relativeECIposition.z, 3) };
                    dbItems.Add(item);
                    // startTime and start move forward by 1/secondDivision seconds; at 2 that is 500 ms.
                    startTime.addTick(nextStepInSeconds);
                    start = start.AddMilliseconds(nextStepInSeconds * 1000);

                }
                DBHelper.BulkInsertPositions(dbItems);
            }
        }


        public static void GetLookAngles2(string tleFile, Coordinate c)
        {
            string[] tleData = System.IO.File.ReadAllLines(tleFile);
            string name = tleData[0];
            string line1 = tleData[1];
            string line2 = tleData[2];

            TwoLineElements tle = new TwoLineElements(name, line1, line2);
            Satellite satellite = new Satellite(tle, (string)null);
            // The observer site is placed at altitude 0.
            Site site = new Site(c.getLatitude(), c.getLongitude(), 0, "");
            int endMinutes = 1000;

            List<PositionData> dbItems = new List<PositionData>();
            // Steps of 0.016 minutes are 0.96 seconds each, giving about 62500 samples over the
            // 1000 minutes.
            for (double currentMinutes = 0; currentMinutes < endMinutes; currentMinutes+=0.016)
            {
                EciTime eciTime = satellite.PositionEci(currentMinutes);

                Topo lookAngle = site.GetLookAngle(eciTime);

                var dateAsString = String.Format("{0:yyyy-MM-dd HH:mm:ss.fffffff}", eciTime.Date.ToTime() );
                var item = new PositionData() { Type = "cs2", Time = dateAsString, Az = Math.Round(lookAngle.AzimuthDeg, 3), El = Math.Round(lookAngle.ElevationDeg, 3) };
                dbItems.Add(item);
            }
            DBHelper.BulkInsertPositions(dbItems);
        }

    }

}
