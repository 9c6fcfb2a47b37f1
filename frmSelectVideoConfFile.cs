using System;
using System.Windows.Forms;

namespace GraySearch
{
    /// <summary>
    /// ビデオconfファイル選択
    /// </summary>
    public partial class frmSelectVideoConfFile : Form
    {
        public string strVideoConfFilePath = "";     // ビデオconfファイルパス

        public frmSelectVideoConfFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 参照
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "video conf file(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtVideoConfFilePath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            strVideoConfFilePath = txtVideoConfFilePath.Text;
        }
    }
}
