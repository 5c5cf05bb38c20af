/*
 * Read-only, borderless TextBox with a transparent background and no tab stop, so it displays text
 * like a label.
 */
using System.Windows.Forms;
using System.Drawing;

namespace VELRINIX
{
    public class VELRINIXLabel : TextBox
    {
        public VELRINIXLabel()
        {
            bool bSuccess = false;
            try
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                BackColor = Color.Transparent;
                BorderStyle = BorderStyle.None;
                ReadOnly = true;
                TabStop = false;
                bSuccess = true;
            }
            finally
            {
                // If any style setting throws, the half-built control is disposed before the
                // exception leaves the constructor.
                if (!bSuccess) Dispose(true);
            }
        }
    }
}
