using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM
{
    public class ExistingFilesForm : Form
    {
        public ExistingFilesForm(string path, string[] files) { }
    }
}
