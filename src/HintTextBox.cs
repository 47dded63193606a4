using System.Drawing;
using System.Windows.Forms;

namespace VSProject
{
    /// <summary>
    /// Represents a text box control with a hint displayed as text.
    /// </summary>
    public class HintTextBox : TextBox
    {
        private string hint;

        /// <summary>
        /// Gets or Sets the hint of the hint text box.
        /// </summary>
        public string Hint
        {
            get
            {
                return hint;
            }
            set
            {
                hint = value;
                // Invalidate triggers a repaint, so a new hint appears without waiting for another
                // paint message.
                Invalidate();
            }
        }

        /// <summary>
        /// Implements the hint to the hint text box.
        /// </summary>
        /// <param name="m">Indicates the window message sent to the hint text box.</param>
        protected override void WndProc(ref Message m)
        {
            // The base handler paints the text box first, so the hint is drawn over it afterwards;
            // drawing before the call would be painted over.
            base.WndProc(ref m);

            if (m.Msg == 0x000F) // WM_PAINT.
            {
                // The hint shows only while the box is unfocused and empty, and never when Hint is
                // null or empty.
                if (!Focused && string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(Hint))
                {
                    using (Graphics g = CreateGraphics())
                    {
                        TextRenderer.DrawText(g, Hint, Font, new Rectangle(ClientRectangle.X + 2, ClientRectangle.Y + 3, ClientRectangle.Width - 2, ClientRectangle.Height - 2), SystemColors.GrayText, BackColor, TextFormatFlags.Default);
                    }
                }
            }
        }
    }
}
