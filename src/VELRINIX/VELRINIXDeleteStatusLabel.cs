using System.Windows.Forms;
using System.Drawing;

namespace VELRINIX
{
    /// <summary>
    /// A label that shows a delete status, at a fixed size given by its creator.
    /// </summary>
    public class VELRINIXDeleteStatusLabel : Label
    {
        public VELRINIXDeleteStatusLabel(int width, int height)
        {
            AutoSize = false;
            Size = new Size(width, height);
        }
    }
}
