using System;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Which altitude of a fix is shown (pressure or GPS) and in which unit.
    /// </summary>
    public class AltitudeMode
    {
        public enum AltitudeSource
        {
            Pressure,
            GPS
        }

        public enum AltitudeUnit
        {
            Meter,
            Feet
        }

        private string text;
        private AltitudeUnit unit;
        private AltitudeSource source;

        public AltitudeMode(string text, AltitudeUnit unit, AltitudeSource source)
        {
            this.text = text;
            this.unit = unit;
            this.source = source;
        }

        public static AltitudeMode[] GetList()
        {
            return new AltitudeMode[] {
                new AltitudeMode("Pressure (ft)", AltitudeUnit.Feet, AltitudeSource.Pressure),
                new AltitudeMode("Pressure (m)", AltitudeUnit.Meter, AltitudeSource.Pressure),
                new AltitudeMode("GPS (ft)", AltitudeUnit.Feet, AltitudeSource.GPS),
                new AltitudeMode("GPS (m)", AltitudeUnit.Meter, AltitudeSource.GPS)
            };
        }

        public AltitudeSource Source
        {
            get { return source; }
        }

        public AltitudeUnit Unit
        {
            get { return unit; }
        }

        public string UnitText
        {
            get { return unit == AltitudeUnit.Feet ? "ft" : "m"; }
        }

        // Turns an altitude in metres into this mode's unit
        public double FromMeters(double meters)
        {
            return unit == AltitudeUnit.Feet ? meters / 0.3048 : meters;
        }

        // The text is only a label: two modes are equal when source and unit are
        public override bool Equals(object obj)
        {
            AltitudeMode other = obj as AltitudeMode;
            return other != null && other.source == source && other.unit == unit;
        }

        public override int GetHashCode()
        {
            return ((int)source << 1) | (int)unit;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
