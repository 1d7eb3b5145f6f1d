/*
 * Lets the user pick IGC files and checks each file's signature by opening it as an IgcTrack with
 * default analysis settings. Each file gets a ProcessStatus row holding its pilot, logger ID,
 * messages and a status taken from its worst message. The list is bound to the grid, which colours
 * the Status column. Selecting exactly one row shows that row's messages in the list box below,
 * and a summary box reports whether any file ended other than Ok.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenvator.BalloonLogger.LoggerFileLib;
using Zenvator.BalloonLogger.LoggerFileLib.IGC;

namespace Zenvator.BalloonLogger.BLM
{
    public partial class CheckSignatureForm : Form
    {
        /// <summary>
        /// Rows bound to the grid; the list is replaced on each file selection, so earlier results
        /// are dropped.
        /// </summary>
        private List<ProcessStatus> processStatus;

        public CheckSignatureForm()
        {
            InitializeComponent();

            processStatus = new List<ProcessStatus>();

            // Only the designer columns appear, each fed through its DataPropertyName from
            // ProcessStatus.
            dataGridStatus.AutoGenerateColumns = false;
            // No row is selected yet, so this leaves the message list empty and disabled.
            gridSelectionChanged();
        }

        private void buttonSelectFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                processStatus = new List<ProcessStatus>();

                foreach (string filename in openFileDialog.FileNames)
                {
                    processStatus.Add(new ProcessStatus(filename));
                }

                // Bound before processing so the files show while they are checked. A List raises
                // no change events, so the grid needs explicit Refresh calls here and after the
                // loop.
                dataGridStatus.DataSource = processStatus;
                dataGridStatus.Refresh();

                Boolean hasExceptions = false;

                foreach (ProcessStatus status in processStatus)
                {
                    try
                    {
                        status.Messages.Clear();
                        status.Status = ProcessStatus.StatusEnum.Processing;
                        IgcTrack track = new IgcTrack(status.Filename, new LoggerFileLib.AnalyzeSettings(), false);
                        status.PilotID = track.PilotID.ToString();
                        status.LoggerID = track.LoggerID;

                        // Any state other than INVALID or REVOKED reaches the else branch and is
                        // reported as ok.
                        if (track.SignatureState == SignatureLib.Verifier.SignatureState.INVALID)
                        {
                            status.Messages.Add(
                                new AnalyzeMessageItem(
                                    "Signature invalid - File modified!",
                                    AnalyzeMessageType.Error
                                )
                            );
                        }
                        else if (track.SignatureState == SignatureLib.Verifier.SignatureState.REVOKED)
                        {
                            status.Messages.Add(
                                new AnalyzeMessageItem(
                                    "Signature revoked - Correctly signed, but with an old key!",
                                    AnalyzeMessageType.Warning
                                )
                            );
                        }
                        else
                        {
                            status.Messages.Add(
                                new AnalyzeMessageItem(
                                    "Signature ok.",
                                    AnalyzeMessageType.Info
                                )
                            );
                        }

                    }
                    catch (Exception ex)
                    {
                        status.Messages.Add(
                            new AnalyzeMessageItem(
                                "Error processing track: " + ex.Message,
                                AnalyzeMessageType.Error
                            )
                        );
                    }

                    // Status follows the worst message type; any result other than Ok, including
                    // one left as Processing, marks the run as having exceptions.
                    status.SetStatusFromMessageType(status.Messages.GetWorstMessageType());

                    if (status.Status != ProcessStatus.StatusEnum.Ok)
                    {
                        hasExceptions = true;
                    }
                }

                dataGridStatus.Refresh();
                // Rebinds the message list so a selected row shows its new messages.
                gridSelectionChanged();

                if (hasExceptions)
                {
                    MessageBox.Show(
                        "Signature check completed\n\n" +
                        "Some tracks have warnings or errors. Please check the status list.",
                        "Finished with exceptions",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );
                }
                else
                {
                    MessageBox.Show(
                        "Signature check on all files passed sucessfully.",
                        "Check completed",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
            }
        }

        private void dataGridStatus_SelectionChanged(object sender, EventArgs e)
        {
            gridSelectionChanged();
        }

        private void gridSelectionChanged()
        {
            // DataSource is cleared first because Items cannot be changed while a data source is
            // bound.
            listMessages.DataSource = null;
            listMessages.Items.Clear();

            // Messages are shown for exactly one row; with no row or several rows selected the
            // list stays disabled.
            if (dataGridStatus.SelectedRows.Count != 1)
            {
                listMessages.Enabled = false;
                return;
            }

            if (dataGridStatus.SelectedRows[0].DataBoundItem is ProcessStatus)
            {
                ProcessStatus status = (ProcessStatus)dataGridStatus.SelectedRows[0].DataBoundItem;
                listMessages.DataSource = status.Messages;
                listMessages.Enabled = true;
                // No message is preselected after binding.
                listMessages.SelectedIndex = -1;
            }
            else
            {
                listMessages.Enabled = false;
            }
        }

        private void dataGridStatus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridStatus.Columns[e.ColumnIndex].Name == "Status")
            {
                // The cast assumes every row is bound to a ProcessStatus.
                switch (((ProcessStatus)dataGridStatus.Rows[e.RowIndex].DataBoundItem).Status)
                {
                    case ProcessStatus.StatusEnum.Error:
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                    case ProcessStatus.StatusEnum.Warning:
                        e.CellStyle.ForeColor = Color.Orange;
                        break;
                    case ProcessStatus.StatusEnum.Ok:
                        e.CellStyle.ForeColor = Color.Green;
                        break;
                    // Processing and any other state fall back to black.
                    default:
                        e.CellStyle.ForeColor = Color.Black;
                        break;
                }
            }
        }
    }
}
