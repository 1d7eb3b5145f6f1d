/*
 * Moves analysis settings between a stored config.Analysis record and a live AnalyzeSettings
 * object, with one method for each direction. Saving keeps the coordinate system by name and the
 * instrument error by file name. Reading turns those back into objects through the SettingsManager
 * singleton, the AltitudeMode list and a file load.
 */
using System;
using Zenvator.BalloonLogger.LoggerFileLib;

namespace Zenvator.BalloonLogger.BLM
{
    internal class BLMAnalyzeSettingsHelper
    {
        public void SaveToSettingsFile(config.Analysis analysis, AnalyzeSettings asettings)
        {
            analysis.QNH = asettings.QNH;
            analysis.IgnoreSignature = asettings.IgnoreSignature;
            analysis.CoordSystem = asettings.CoordSystem.Name;
            analysis.AltitudeSource = asettings.AltitudeMode.Source;
            analysis.AltitudeUnit = asettings.AltitudeMode.Unit;
            analysis.UTCShift = asettings.UTCOffset;
            analysis.InstrumentError = asettings.InstrError.Filename;
            analysis.DetectFlightEvents = asettings.DetectFlightEvents;
            analysis.FlightDetect = (FlightDetectConfig)asettings.FlightDetectConfig.Clone();
        }

        public void ReadFromSettingsFile(config.Analysis analysis, AnalyzeSettings asettings)
        {
            asettings.QNH = analysis.QNH;
            asettings.IgnoreSignature = analysis.IgnoreSignature;
            asettings.DetectFlightEvents = analysis.DetectFlightEvents;
            asettings.CoordSystem = SettingsManager.GetInstance().GetCoordSystemFromName(analysis.CoordSystem);
            // The probe has an empty name and is used only for Equals. The matching listed
            // instance is stored and the last match wins; with no match the previous AltitudeMode
            // stays.
            AltitudeMode altitudeMode = new AltitudeMode("", analysis.AltitudeUnit, analysis.AltitudeSource);
            foreach (AltitudeMode mode in AltitudeMode.GetList())
            {
                if (mode.Equals(altitudeMode))
                {
                    asettings.AltitudeMode = mode;
                }
            }

            asettings.UTCOffset = analysis.UTCShift;

            // A load failure is rethrown wrapped, with the cause as inner exception. Fields set
            // above stay assigned and FlightDetectConfig is left as it was.
            if (analysis.InstrumentError != "")
            {
                try
                {
                    asettings.InstrError.Load(analysis.InstrumentError);
                }
                catch (Exception e)
                {
                    throw new Exception("Error loading instrument error file", e);
                }
            }
            else
            {
                asettings.InstrError.Clear();
            }

            asettings.FlightDetectConfig = (FlightDetectConfig)analysis.FlightDetect.Clone();
        }
    }
}
