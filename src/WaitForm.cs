// A small borderless "please wait" window shown over its owner while a long step runs.
using System.Drawing;
using System.Windows.Forms;

namespace WaitForms
{
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            // Manual placement keeps the Location that Show computes from the owner.
            StartPosition = FormStartPosition.Manual;
            Size = new Size(200, 60);
            Controls.Add(new Label { Text = "...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public void Show(Form owner, string szMessage)
        {
            if (szMessage != null)
                Controls[0].Text = szMessage;
            if (owner != null)
                Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            Show(owner);
            Application.DoEvents();
        }
    }
}
