/*
 * Loads the coordinate systems XML file and turns each CoordSystem element into a
 * LatLonCoordSystem or UtmCoordSystem. Elements are found at any depth under the root, in document
 * order, and the directory keeps that order. An unknown type and an empty result both end in a
 * FormatException, so a returned directory always holds at least one system.
 */
using System;
using System.Xml;

namespace CoordinateLib.CoordSystems
{
    /// <summary>
    /// Reads the coordinate systems file: a CoordSystems element with one
    /// &lt;CoordSystem name="..." type="LatLon|UTM"/&gt; per system.
    /// </summary>
    public class CoordSystemsParser
    {
        public CoordSystemDirectory Parse(string filename)
        {
            XmlDocument document = new XmlDocument();
            document.Load(filename);

            CoordSystemDirectory directory = new CoordSystemDirectory();
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("CoordSystem"))
            {
                string name = element.GetAttribute("name");
                string type = element.GetAttribute("type");
                // Type matching is exact and case-sensitive, and an absent type attribute also
                // lands in the error branch.
                if (type == "LatLon")
                {
                    directory.Add(new LatLonCoordSystem(name));
                }
                else if (type == "UTM")
                {
                    directory.Add(new UtmCoordSystem(name));
                }
                else
                {
                    throw new FormatException("Unknown coordinate system type '" + type + "' of '" + name + "' in " + filename);
                }
            }

            if (directory.Count == 0)
            {
                throw new FormatException("No coordinate systems defined in " + filename);
            }
            return directory;
        }
    }
}
