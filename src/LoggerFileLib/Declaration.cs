using System;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// A goal declaration as the pilot entered it, and where the balloon was when it was made.
    /// </summary>
    public class Declaration
    {
        private Track track;

        public Declaration(Track track, int goalNo, int pid, DateTime utcTime, string declaredGoal,
            string declaredAltitude, Fix position)
        {
            this.track = track;
            GoalNo = goalNo;
            PID = pid;
            UtcTime = utcTime;
            DeclaredGoal = declaredGoal;
            DeclaredAltitude = declaredAltitude;
            Position = position;
        }

        public int GoalNo { get; private set; }

        public int PID { get; private set; }

        public DateTime UtcTime { get; private set; }

        public string DeclaredGoal { get; private set; }

        public string DeclaredAltitude { get; private set; }

        // The last valid fix at or before the declaration; null unless the track was read extended
        public Fix Position { get; private set; }

        public DateTime LocalTime
        {
            get { return track.ToLocalTime(UtcTime); }
        }

        public string DeclPositionCoord1
        {
            get { return Position == null ? "" : Position.Coord1; }
        }

        public string DeclPositionCoord2
        {
            get { return Position == null ? "" : Position.Coord2; }
        }

        public double? DeclPositionAlt
        {
            get { return Position == null ? (double?)null : Position.Altitude; }
        }
    }
}
