/*
 * Holds the program's single settings instance. On first use it parses the coordinate system list
 * from CoordSystems.xml and loads user settings from BLM.xml under the roaming application data
 * folder. Settings are read once and written back only when SaveConfig is called, both through XML
 * serialization of BLMSettings.
 */
using CoordinateLib.CoordSystems;
using Zenvator.BalloonLogger.BLM.config;
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
namespace Zenvator.BalloonLogger.BLM {
    class SettingsManager {

        private static SettingsManager _instance;
        private CoordSystemDirectory coordSystems;
        BLMSettings blmSettings;

        private SettingsManager() {
            CoordSystemsParser parser = new CoordSystemsParser();
            this.coordSystems = parser.Parse("CoordSystems.xml");

            LoadConfig();
        }

        /// <summary>
        /// Creates the instance lazily on the first call, so parse errors from the constructor
        /// surface from that first call.
        /// </summary>
        public static SettingsManager GetInstance() {
            if (_instance == null)
                _instance = new SettingsManager();

            return _instance;
        }

        protected String getConfigFileName() {
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BalloonLogger"), "BLM.xml");
        }

        /// <summary>
        /// A missing file or any read or deserialization failure silently falls back to default
        /// settings, so a corrupt BLM.xml is replaced on the next save.
        /// </summary>
        protected void LoadConfig() {
            
            String filename = getConfigFileName();
            if (!File.Exists(filename)) {
                blmSettings = new BLMSettings();
                return;
            }

            try {
                using (StreamReader sr = new StreamReader(filename)) {
                    XmlSerializer mySerializer = new XmlSerializer(typeof(BLMSettings));
                    blmSettings = (BLMSettings)mySerializer.Deserialize(sr);
                    sr.Close();
                }

            } catch (Exception) {
                blmSettings = new BLMSettings();
            }
        }

        /// <summary>
        /// Creates the BalloonLogger folder if needed and overwrites BLM.xml in UTF-8; unlike
        /// loading, errors propagate to the caller.
        /// </summary>
        public void SaveConfig() {
            String filename = getConfigFileName();
            if (!Directory.Exists(Path.GetDirectoryName(filename)))
                Directory.CreateDirectory(Path.GetDirectoryName(filename));

            using (StreamWriter sw = new StreamWriter(filename, false, Encoding.UTF8)) {
                XmlSerializer mySerializer = new XmlSerializer(typeof(BLMSettings));
                mySerializer.Serialize(sw, blmSettings);
                sw.Close();
            }

        }

        public CoordSystemDirectory CoordSystems {
            get {
                return coordSystems;
            }
        }

        /// <summary>
        /// Returns the first system whose Name matches exactly, otherwise the first entry of the
        /// directory as a default.
        /// </summary>
        public CoordSystem GetCoordSystemFromName(String name) {
            foreach (CoordSystem system in coordSystems)
                if (system.Name == name)
                    return system;
            return coordSystems[0];
        }


        public BLMSettings BLMSettings {
            get {
                return blmSettings;
            }
        }
    }
}
