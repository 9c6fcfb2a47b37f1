namespace GraySearch
{
    partial class frmLicense
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.cmdAgree = new System.Windows.Forms.Button();
            this.cmdDisagree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(12, 12);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.ReadOnly = true;
            this.txtLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLicense.Size = new System.Drawing.Size(420, 200);
            this.txtLicense.TabIndex = 0;
            this.txtLicense.TabStop = false;
            this.txtLicense.Text = "使用許諾契約書\r\n\r\n本サンプルプログラムは FVX ライブラリの使用例です。" +
                "\r\n本プログラムを使用した結果について、一切の責任を負いません。" +
                "\r\n上記に同意する場合は「同意する」を、同意しない場合は「同意しない」を押してください。";
            // 
            // cmdAgree
            // 
            this.cmdAgree.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAgree.Location = new System.Drawing.Point(236, 224);
            this.cmdAgree.Name = "cmdAgree";
            this.cmdAgree.Size = new System.Drawing.Size(95, 25);
            this.cmdAgree.TabIndex = 1;
            this.cmdAgree.Text = "同意する";
            // 
            // cmdDisagree
            // 
            this.cmdDisagree.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdDisagree.Location = new System.Drawing.Point(337, 224);
            this.cmdDisagree.Name = "cmdDisagree";
            this.cmdDisagree.Size = new System.Drawing.Size(95, 25);
            this.cmdDisagree.TabIndex = 2;
            this.cmdDisagree.Text = "同意しない";
            // 
            // frmLicense
            // 
            this.AcceptButton = this.cmdAgree;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdDisagree;
            this.ClientSize = new System.Drawing.Size(444, 261);
            this.Controls.Add(this.cmdDisagree);
            this.Controls.Add(this.cmdAgree);
            this.Controls.Add(this.txtLicense);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "使用許諾契約";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.Button cmdAgree;
        private System.Windows.Forms.Button cmdDisagree;
    }
}
