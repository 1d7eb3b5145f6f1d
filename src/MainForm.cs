using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM
{
    public class MainForm : Form
    {
        public void LoadTrackFile(string filename) { }
    }
}
