using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM
{
    public class UTCShiftSelectionForm : Form
    {
        public int UTCOffset { get; set; }
    }
}
