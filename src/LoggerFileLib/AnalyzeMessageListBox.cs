/*
 * Owner-draws each item in red for errors, dark orange for warnings, and in the normal fore colour
 * for anything else, including items that are not messages.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// List box that shows analyze messages in the colour of their type.
    /// </summary>
    public class AnalyzeMessageListBox : ListBox
    {
        /// <summary>
        /// Called only when DrawMode is an owner-draw mode, which this class does not set itself.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The index is -1 when there is no item to draw, as in an empty list; background and
            // focus rectangle are still handled.
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Color color = e.ForeColor;
                AnalyzeMessageItem message = item as AnalyzeMessageItem;
                if (message != null && message.Type == AnalyzeMessageType.Error)
                {
                    color = Color.Red;
                }
                else if (message != null && message.Type == AnalyzeMessageType.Warning)
                {
                    color = Color.DarkOrange;
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
