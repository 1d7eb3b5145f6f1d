/*
 * Formats a WGS84 position as degrees and decimal minutes with a hemisphere letter, one line for
 * latitude and one for longitude. Both lines go through one formatter that works on the absolute
 * value.
 */
using System;
using System.Globalization;

namespace CoordinateLib.CoordSystems
{
    /// <summary>
    /// Latitude and longitude in degrees and decimal minutes, e.g. 47°24.123'N 008°30.456'E.
    /// </summary>
    public class LatLonCoordSystem : CoordSystem
    {
        public LatLonCoordSystem(string name) : base(name)
        {
        }

        public override string Line1Header
        {
            get { return "Latitude"; }
        }

        public override string Line2Header
        {
            get { return "Longitude"; }
        }

        public override string[] ToLines(double latitude, double longitude)
        {
            // Zero counts as N or E; latitude gets two-digit degrees, longitude three.
            return new string[] {
                format(latitude, "00", latitude < 0 ? 'S' : 'N'),
                format(longitude, "000", longitude < 0 ? 'W' : 'E')
            };
        }

        private static string format(double value, string degreeFormat, char hemisphere)
        {
            // Rounded in thousandths of a minute first, so 59.9999' becomes a whole degree
            long thousandths = (long)Math.Round(Math.Abs(value) * 60000);
            // Example: 47.402055 gives 2844123 thousandths, so 47 degrees with 24123 left over,
            // shown as 24.123 minutes: 47°24.123'N.
            long degrees = thousandths / 60000;
            double minutes = (thousandths % 60000) / 1000.0;
            return degrees.ToString(degreeFormat, CultureInfo.InvariantCulture) + "°"
                + minutes.ToString("00.000", CultureInfo.InvariantCulture) + "'" + hemisphere;
        }
    }
}
