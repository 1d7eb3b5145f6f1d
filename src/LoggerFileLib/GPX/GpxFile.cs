/*
 * Writes one track to a GPX 1.1 file with XmlWriter. Marker drops come first as wpt elements, then
 * a single trk whose one trkseg holds the valid fixes in file order. All points are written
 * through one shared helper.
 */
using System.Globalization;
using System.IO;
using System.Xml;

namespace Zenvator.BalloonLogger.LoggerFileLib.GPX
{
    /// <summary>
    /// Writes a track as GPX 1.1: a waypoint per marker drop and one track of the valid fixes.
    /// </summary>
    public class GpxFile
    {
        /// <summary>
        /// Every element is written in this namespace without a prefix, so the root declares it as
        /// the default namespace.
        /// </summary>
        private const string ns = "http://www.topografix.com/GPX/1/1";

        private Track track;

        public GpxFile(Track track)
        {
            this.track = track;
        }

        public void Save(string filename)
        {
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(filename, xmlSettings))
            {
                writer.WriteStartElement("gpx", ns);
                writer.WriteAttributeString("version", "1.1");
                writer.WriteAttributeString("creator", "BLM");
                // GPX places waypoints before tracks, so marks are written first; a mark's fix is
                // written even when it is not valid.
                foreach (Mark mark in track.Marks)
                {
                    writePoint(writer, "wpt", mark.Fix, "Marker " + mark.MarkerNo.ToString("00", CultureInfo.InvariantCulture));
                }
                writer.WriteStartElement("trk", ns);
                writer.WriteElementString("name", ns, Path.GetFileNameWithoutExtension(track.Filename));
                writer.WriteStartElement("trkseg", ns);
                foreach (Fix fix in track.Fixes)
                {
                    if (fix.Valid)
                    {
                        writePoint(writer, "trkpt", fix, null);
                    }
                }
                // These calls close trkseg, trk and gpx, in that order.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        // GPX 1.1 wants ele and time before name
        private static void writePoint(XmlWriter writer, string element, Fix fix, string name)
        {
            CultureInfo ic = CultureInfo.InvariantCulture;
            writer.WriteStartElement(element, ns);
            writer.WriteAttributeString("lat", fix.Latitude.ToString("0.000000", ic));
            writer.WriteAttributeString("lon", fix.Longitude.ToString("0.000000", ic));
            // The elevation uses the settings' altitude source, pressure or GPS, in metres, so it
            // is not always the GPS height.
            writer.WriteElementString("ele", ns, fix.AltitudeMeters.ToString("0.0", ic));
            // The time is written with a literal Z, so it relies on UtcTime holding UTC.
            writer.WriteElementString("time", ns, fix.UtcTime.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", ic));
            if (name != null)
            {
                writer.WriteElementString("name", ns, name);
            }
            writer.WriteEndElement();
        }
    }
}
