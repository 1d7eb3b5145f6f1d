namespace CoordinateLib.CoordSystems
{
    /// <summary>
    /// A grid or datum in which a WGS84 position is shown as two lines of text.
    /// </summary>
    public abstract class CoordSystem
    {
        protected CoordSystem(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public abstract string Line1Header { get; }

        public abstract string Line2Header { get; }

        // Gives the two lines that show a WGS84 position in this system
        public abstract string[] ToLines(double latitude, double longitude);

        public override string ToString()
        {
            return Name;
        }
    }
}
