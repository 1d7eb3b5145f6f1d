using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM
{
    /// <summary>
    /// Asks for the offset of local time to UTC, in hours.
    /// </summary>
    public partial class UTCShiftSelectionForm : Form
    {
        public UTCShiftSelectionForm()
        {
            InitializeComponent();
        }

        // Seconds added to UTC
        public int UTCOffset
        {
            get { return (int)(numericUTCOffset.Value * 3600); }
            set { numericUTCOffset.Value = value / 3600m; }
        }
    }
}
