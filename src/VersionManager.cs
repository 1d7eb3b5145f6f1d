/*
 * Provides a fixed expiry date with a warning window before it, the upgrade URLs from the
 * application's config file, and an optional background upgrade check. CheckUpgradeBackground
 * starts a worker that waits a configured delay, then posts the running version and, when
 * available, a hashed processor ID to the check URL. A reply starting with [NEW] and followed by a
 * version string yields that version; anything else, or any failure, yields null. The result is
 * raised through UpdateCheckCompleted, whose arguments flag a new version whenever the returned
 * version is not null.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Zenvator.BalloonLogger.BLM {
    class VersionManager {
        static DateTime expiryDate = new DateTime(2016, 12, 31);
        static TimeSpan warnTime = TimeSpan.FromDays(30);

        public static DateTime ExpiryDate {
            get {
                return expiryDate;
            }
        }

        /// <summary>
        /// Starts the warning period a fixed 30 days before expiry.
        /// </summary>
        public static DateTime WarnDate {
            get { return expiryDate - warnTime; }
        }

        private struct VersionInfo {
            public int Major;
            public int Minor;
            public String Tag;
        }

        /// <summary>
        /// Major and Minor come from the assembly version, and Tag defaults to its Revision. If the
        /// informational version splits on dots into exactly three parts, the third part replaces
        /// Tag, so 1.4.beta gives beta.
        /// </summary>
        private static VersionInfo GetVersion() {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;

            VersionInfo val;
            val.Major = v.Major;
            val.Minor = v.Minor;
            val.Tag = v.Revision.ToString();

            var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
            if (attributes.Length > 0) {
                String tag = ((AssemblyInformationalVersionAttribute)attributes[0]).InformationalVersion;
                String[] parts = tag.Split('.');
                if (parts.Length == 3) {
                    val.Tag = parts[2];
                }
            }
            return val;
        }

        /// <summary>
        /// Null when the UpgradeUrl key is absent from appSettings.
        /// </summary>
        public static String UpgradeUrl {
            get {
                return ConfigurationManager.AppSettings["UpgradeUrl"];
            }
        }

        /// <summary>
        /// An absent key becomes an empty string, which CheckUpgrade treats as checks being turned
        /// off.
        /// </summary>
        public static String UpgradeCheckUrl {
            get {
                return (ConfigurationManager.AppSettings["UpgradeCheckUrl"] ?? "");
            }
        }

        public void CheckUpgradeBackground() {
            
            var bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            // UpgradeCheckDelay must hold a number of seconds; Double.Parse throws here, on the
            // calling thread, if the key is missing or not numeric.
            TimeSpan ts = TimeSpan.FromSeconds(Double.Parse(ConfigurationManager.AppSettings["UpgradeCheckDelay"]));
            bw.RunWorkerAsync(ts);
        }

        public class UpdateCheckCompletedEventArgs : EventArgs {
            private bool newVersionAvailable;
            private Version newVersion;

            public UpdateCheckCompletedEventArgs(bool newVersionAvailable, Version newVersion) {
                this.newVersion = newVersion;
                this.newVersionAvailable = newVersionAvailable;
            }

            public Version NewVersion {
                get { return newVersion; }
            }

            public bool NewVersionAvailable {
                get {
                    return newVersionAvailable;
                }
            }
        }


        public delegate void UpdateCheckCompletedEventHandler(object sender, UpdateCheckCompletedEventArgs e);
        public event UpdateCheckCompletedEventHandler UpdateCheckCompleted;

        /// <summary>
        /// Runs after bw_DoWork. A null result means no newer version, and the event is raised only
        /// if a handler is subscribed.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            Version nv = (Version)e.Result;
            Boolean newVersionAvailable = (nv != null);

            if (UpdateCheckCompleted != null)
                UpdateCheckCompleted(this, new UpdateCheckCompletedEventArgs(newVersionAvailable, nv));
        }
        
        /// <summary>
        /// Sleeps on the worker thread so the delay does not block the caller; an argument that is
        /// not a TimeSpan skips the wait.
        /// </summary>
        public void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            if (e.Argument is TimeSpan)
                System.Threading.Thread.Sleep((TimeSpan)e.Argument);

            e.Result = CheckUpgrade();
        }
        
        private Version CheckUpgrade() {

            if (UpgradeCheckUrl != "") {

                // These ServicePointManager settings are process-wide and stay in effect for later
                // web requests too.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                WebClient client = new WebClient();

                VersionInfo v = GetVersion();

                NameValueCollection pairs = new NameValueCollection();
                pairs.Add("Major", v.Major.ToString());
                pairs.Add("Minor", v.Minor.ToString());
                pairs.Add("Build", v.Tag);

                byte[] response = null;
                // A failed hardware query or a processor without an ID yields null, like a
                // network error.
                try {
                    string cpuID = "";
                    using (System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("Select ProcessorId From Win32_processor"))
                    using (System.Management.ManagementObjectCollection mn = searcher.Get()) {
                        foreach (System.Management.ManagementObject dev in mn) {
                            cpuID = dev["ProcessorId"].ToString();
                            break;
                        }
                    }

                    if (cpuID != "") {

                        System.Security.Cryptography.MD5CryptoServiceProvider ms = new System.Security.Cryptography.MD5CryptoServiceProvider();
                        byte[] cpuHash = ms.ComputeHash(System.Text.Encoding.UTF8.GetBytes(cpuID));
                        string cpuEnc = System.Convert.ToBase64String(cpuHash, 0, cpuHash.Length);
                        cpuID = cpuEnc.Substring(0, cpuEnc.Length - 2); // we remove the trailing equal signs

                        // MD5 gives 16 bytes, which Base64 encodes as 24 characters ending in two
                        // padding signs. After those are stripped, the first 16 of the 22
                        // remaining characters are sent.
                        pairs.Add("DeviceHash", cpuID.Substring(0, 16));
                    }

                    response = client.UploadValues(UpgradeCheckUrl, pairs);

                    string rs = Encoding.ASCII.GetString(response);

                    // Requires text after the five-character prefix, so a bare [NEW] counts as no
                    // update. For example, [NEW]2.1.0 yields version 2.1.0, while an unparsable
                    // suffix yields null.
                    if ((rs.Length > 5) && (rs.Substring(0, 5) == "[NEW]")) {

                        Version newVersion = null;
                        try {
                            newVersion = new Version(rs.Substring(5));
                        } catch (Exception) { }

                        return newVersion;
                    }
                } catch (System.Exception) {
                } finally {
                    // Disposes the client on every path, including the early return of a found
                    // version.
                    client.Dispose();
                }
            }
            return null;
        }
    }
}
