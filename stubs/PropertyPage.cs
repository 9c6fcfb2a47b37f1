// The property page of the stand-in controls (their ShowPropertyPage): a modal PropertyGrid on the control, with OK.
using System.Drawing;
using System.Windows.Forms;

namespace Stubs
{
    internal static class PropertyPage
    {
        public static void Show(object control, string title)
        {
            using (Form page = new Form { Text = title, ClientSize = new Size(320, 400), StartPosition = FormStartPosition.CenterScreen })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                page.Controls.Add(new PropertyGrid { SelectedObject = control, Dock = DockStyle.Fill });
                page.Controls.Add(ok);
                page.AcceptButton = ok;
                page.ShowDialog();
            }
        }
    }
}
