/*
 * Projects a WGS84 position to UTM through ProjNet, choosing the zone from longitude and the
 * hemisphere from the sign of latitude. It prints zone, band letter and rounded easting on the
 * first line and rounded northing on the second.
 */
using System;
using System.Globalization;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace CoordinateLib.CoordSystems
{
    /// <summary>
    /// UTM on WGS84: zone, latitude band and easting, then northing, in metres.
    /// </summary>
    public class UtmCoordSystem : CoordSystem
    {
        private const string bands = "CDEFGHJKLMNPQRSTUVWXX";

        public UtmCoordSystem(string name) : base(name)
        {
        }

        public override string Line1Header
        {
            get { return "Easting"; }
        }

        public override string Line2Header
        {
            get { return "Northing"; }
        }

        public override string[] ToLines(double latitude, double longitude)
        {
            // Six-degree zones counted from 180°W; longitude 8.5 gives floor(188.5 / 6) + 1 = 32,
            // and longitude 180 itself is capped to zone 60.
            int zone = Math.Min((int)Math.Floor((longitude + 180) / 6) + 1, 60);
            // Eight-degree bands counted from 80°S and clamped to the string's ends; latitude 47
            // gives index floor(127 / 8) = 15, which is 'T'.
            char band = bands[Math.Max(0, Math.Min(bands.Length - 1, (int)Math.Floor((latitude + 80) / 8)))];

            ICoordinateTransformation transformation = new CoordinateTransformationFactory().CreateFromCoordinateSystems(
                GeographicCoordinateSystem.WGS84, ProjectedCoordinateSystem.WGS84_UTM(zone, latitude >= 0));
            double[] point = transformation.MathTransform.Transform(new double[] { longitude, latitude });

            return new string[] {
                zone.ToString(CultureInfo.InvariantCulture) + band + " " + Math.Round(point[0]).ToString("0", CultureInfo.InvariantCulture),
                Math.Round(point[1]).ToString("0", CultureInfo.InvariantCulture)
            };
        }
    }
}
