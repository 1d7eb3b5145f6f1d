using System.Collections.Generic;

namespace CoordinateLib.CoordSystems
{
    /// <summary>
    /// The coordinate systems that CoordSystems.xml offers, in its order.
    /// </summary>
    public class CoordSystemDirectory : List<CoordSystem>
    {
    }
}
