using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM
{
    /// <summary>
    /// Asks whether files that already exist in a folder may be overwritten: Yes to overwrite,
    /// No to cancel.
    /// </summary>
    public partial class ExistingFilesForm : Form
    {
        public ExistingFilesForm(string path, string[] files)
        {
            InitializeComponent();

            labelPath.Text = path;
            listBoxFiles.Items.AddRange(files);
        }
    }
}
