// The splash window shown on its own thread while the main window is built.
using System.Drawing;
using System.Windows.Forms;

namespace FolderProtect
{
    /// <summary>
    /// The window has no title bar or close box and no taskbar entry, so the code that shows it
    /// must close it.
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(420, 200);
            BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            // One label fills the whole window and centres two lines on it: the product name and,
            // after the newline, the version.
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 18F, FontStyle.Bold),
                Text = clsLang.clsLang.msg_product_secureusb + "\n" + clsGlobal.clsGlobal.g_ProductVersion
            });
        }
    }
}
