using System.Windows.Forms;

namespace GraySearch
{
    /// <summary>
    /// 使用許諾契約
    /// </summary>
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();
        }
    }
}
