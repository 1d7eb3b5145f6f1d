/*
 * Tracks the outcome of processing one file: a severity status, the logger and pilot IDs read from
 * it, and the analysis messages collected for it. Status starts at Ready. AddStatus only ever
 * raises it, while SetStatusFromMessageType and the Status setter overwrite it.
 */
using Zenvator.BalloonLogger.LoggerFileLib;
using System;

namespace Zenvator.BalloonLogger.BLM {
    class ProcessStatus {
        public enum StatusEnum {
            Ready,
            Processing,
            Ok,
            Warning,
            Error
        }
        private StatusEnum status;
        private String loggerID;
        private String pilotID;
        private String filename;
        private AnalyzeMessageList messages;

        public ProcessStatus(String filename) {
            this.status = StatusEnum.Ready;
            this.pilotID = "";
            this.loggerID = "";
            this.filename = filename;
            this.messages = new AnalyzeMessageList();
        }

        /// <summary>
        /// Keeps the most severe outcome seen so far, ranked Error over Warning over Ok. Lower or
        /// equal inputs, and Ready or Processing, leave the status unchanged. For example, with
        /// status Warning, AddStatus(Ok) keeps Warning while AddStatus(Error) sets Error.
        /// </summary>
        public void AddStatus(StatusEnum status) {
            if (status == StatusEnum.Error) {
                this.status = status;
            } else if ((status == StatusEnum.Warning) && (this.status != StatusEnum.Error)) {
                this.status = status;
            } else if ((status == StatusEnum.Ok) && (this.status != StatusEnum.Error) && (this.status != StatusEnum.Warning)) {
                this.status = status;
            }
        }

        /// <summary>
        /// Unlike AddStatus this overwrites unconditionally, so an Info message after an Error
        /// drops the status to Ok. Message types other than the three handled cases leave the
        /// status as it is.
        /// </summary>
        public void SetStatusFromMessageType(AnalyzeMessageType mt) {
            switch (mt) {
                case AnalyzeMessageType.Error:
                    status = StatusEnum.Error;
                    break;
                case AnalyzeMessageType.Warning:
                    status = StatusEnum.Warning;
                    break;
                case AnalyzeMessageType.Info:
                    status = StatusEnum.Ok;
                    break;
            }
        }

        /////////////////////////////////////////////////////////
        // Properties
        /////////////////////////////////////////////////////////    
        public StatusEnum Status {
            get { return status; }
            set { status = value; }
        }

        public String Filename {
            get { return filename; }
        }

        public String ShortFilename {
            // Strips the directory part, leaving only the file name with its extension.
            get { return System.IO.Path.GetFileName(filename); }
        }

        public String LoggerID {
            get { return loggerID; }
            set { loggerID = value; }
        }

        public String PilotID {
            get { return pilotID; }
            set { pilotID = value; }
        }

        public AnalyzeMessageList Messages {
            get { return messages; }
            set { messages = value; }
        }
    }
}
