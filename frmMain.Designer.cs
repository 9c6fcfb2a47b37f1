namespace GraySearch
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cmdGrab = new System.Windows.Forms.Button();
            this.cmdLoadImage = new System.Windows.Forms.Button();
            this.cmbSearchMode = new System.Windows.Forms.ComboBox();
            this.cmbPrecision = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.txtThreshold = new System.Windows.Forms.TextBox();
            this.txtMiddleThreshold = new System.Windows.Forms.TextBox();
            this.txtSearchNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdExeRegion = new System.Windows.Forms.Button();
            this.chkWndTouch = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdSetPattern = new System.Windows.Forms.Button();
            this.cmdSetPatternMask = new System.Windows.Forms.Button();
            this.cmdDispPattern = new System.Windows.Forms.Button();
            this.cmdLoadPattern = new System.Windows.Forms.Button();
            this.cmdSavePattern = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.cmdExecute = new System.Windows.Forms.Button();
            this.cmdSaveImage = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.axFvxROI2 = new AxFVXCOMROILib.AxFvxROI();
            this.axFvxROI1 = new AxFVXCOMROILib.AxFvxROI();
            this.axFvxPattern1 = new AxFVXCOMPATTERNLib.AxFvxPattern();
            this.axFvxCorrelation1 = new AxFVXCOMCORRELATIONLib.AxFvxCorrelation();
            this.axFvxPerformanceCounter1 = new AxFVXCOMPERFORMANCECOUNTERLib.AxFvxPerformanceCounter();
            this.axFvxVideo1 = new AxFVXCOMVIDEOLib.AxFvxVideo();
            this.axFvxImage1 = new AxFVXCOMIMAGELib.AxFvxImage();
            this.axFvxFileAccess1 = new AxFVXCOMFILEACCESSLib.AxFvxFileAccess();
            this.axFvxDisplayEx1 = new AxFVXCOMDISPLAYEXLib.AxFvxDisplayEx();
            this.cmdDispClear = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxROI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxROI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxPattern1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxCorrelation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxPerformanceCounter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxVideo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxFileAccess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxDisplayEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdGrab
            // 
            this.cmdGrab.Location = new System.Drawing.Point(4, 4);
            this.cmdGrab.Name = "cmdGrab";
            this.cmdGrab.Size = new System.Drawing.Size(96, 42);
            this.cmdGrab.TabIndex = 0;
            this.cmdGrab.Text = "Grab";
            this.cmdGrab.UseVisualStyleBackColor = true;
            this.cmdGrab.Click += new System.EventHandler(this.cmdGrab_Click);
            // 
            // cmdLoadImage
            // 
            this.cmdLoadImage.Location = new System.Drawing.Point(106, 4);
            this.cmdLoadImage.Name = "cmdLoadImage";
            this.cmdLoadImage.Size = new System.Drawing.Size(97, 42);
            this.cmdLoadImage.TabIndex = 1;
            this.cmdLoadImage.Text = "画像ファイル読込";
            this.cmdLoadImage.UseVisualStyleBackColor = true;
            this.cmdLoadImage.Click += new System.EventHandler(this.cmdLoadImage_Click);
            // 
            // cmbSearchMode
            // 
            this.cmbSearchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchMode.FormattingEnabled = true;
            this.cmbSearchMode.Location = new System.Drawing.Point(78, 15);
            this.cmbSearchMode.Name = "cmbSearchMode";
            this.cmbSearchMode.Size = new System.Drawing.Size(108, 20);
            this.cmbSearchMode.TabIndex = 3;
            // 
            // cmbPrecision
            // 
            this.cmbPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrecision.FormattingEnabled = true;
            this.cmbPrecision.Location = new System.Drawing.Point(78, 41);
            this.cmbPrecision.Name = "cmbPrecision";
            this.cmbPrecision.Size = new System.Drawing.Size(108, 20);
            this.cmbPrecision.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "サーチモード";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "サーチ精度";
            // 
            // txtCondition
            // 
            this.txtCondition.Location = new System.Drawing.Point(141, 67);
            this.txtCondition.MaxLength = 1;
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(44, 19);
            this.txtCondition.TabIndex = 7;
            this.txtCondition.Text = "5";
            this.txtCondition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCondition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCondition_KeyPress);
            // 
            // txtThreshold
            // 
            this.txtThreshold.Location = new System.Drawing.Point(141, 92);
            this.txtThreshold.MaxLength = 2;
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Size = new System.Drawing.Size(44, 19);
            this.txtThreshold.TabIndex = 8;
            this.txtThreshold.Text = "60";
            this.txtThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThreshold_KeyPress);
            // 
            // txtMiddleThreshold
            // 
            this.txtMiddleThreshold.Location = new System.Drawing.Point(141, 117);
            this.txtMiddleThreshold.MaxLength = 2;
            this.txtMiddleThreshold.Name = "txtMiddleThreshold";
            this.txtMiddleThreshold.Size = new System.Drawing.Size(44, 19);
            this.txtMiddleThreshold.TabIndex = 9;
            this.txtMiddleThreshold.Text = "50";
            this.txtMiddleThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiddleThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiddleThreshold_KeyPress);
            // 
            // txtSearchNum
            // 
            this.txtSearchNum.Location = new System.Drawing.Point(141, 142);
            this.txtSearchNum.Name = "txtSearchNum";
            this.txtSearchNum.Size = new System.Drawing.Size(44, 19);
            this.txtSearchNum.TabIndex = 10;
            this.txtSearchNum.Text = "1";
            this.txtSearchNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchNum_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "状態(1～9)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "判定スコア(10～99)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "途中判定スコア(10～99)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(70, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "サーチ個数";
            // 
            // cmdExeRegion
            // 
            this.cmdExeRegion.Location = new System.Drawing.Point(107, 171);
            this.cmdExeRegion.Name = "cmdExeRegion";
            this.cmdExeRegion.Size = new System.Drawing.Size(85, 30);
            this.cmdExeRegion.TabIndex = 15;
            this.cmdExeRegion.Text = "処理範囲設定";
            this.cmdExeRegion.UseVisualStyleBackColor = true;
            this.cmdExeRegion.Click += new System.EventHandler(this.cmdExeRegion_Click);
            // 
            // chkWndTouch
            // 
            this.chkWndTouch.AutoSize = true;
            this.chkWndTouch.Location = new System.Drawing.Point(5, 179);
            this.chkWndTouch.Name = "chkWndTouch";
            this.chkWndTouch.Size = new System.Drawing.Size(96, 16);
            this.chkWndTouch.TabIndex = 16;
            this.chkWndTouch.Text = "範囲接触許可";
            this.chkWndTouch.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkWndTouch);
            this.groupBox1.Controls.Add(this.cmdExeRegion);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSearchNum);
            this.groupBox1.Controls.Add(this.txtMiddleThreshold);
            this.groupBox1.Controls.Add(this.txtThreshold);
            this.groupBox1.Controls.Add(this.txtCondition);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbPrecision);
            this.groupBox1.Controls.Add(this.cmbSearchMode);
            this.groupBox1.Location = new System.Drawing.Point(4, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 214);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "グレーサーチ設定";
            // 
            // cmdSetPattern
            // 
            this.cmdSetPattern.Location = new System.Drawing.Point(5, 18);
            this.cmdSetPattern.Name = "cmdSetPattern";
            this.cmdSetPattern.Size = new System.Drawing.Size(88, 32);
            this.cmdSetPattern.TabIndex = 18;
            this.cmdSetPattern.Text = "登録";
            this.cmdSetPattern.UseVisualStyleBackColor = true;
            this.cmdSetPattern.Click += new System.EventHandler(this.cmdSetPattern_Click);
            // 
            // cmdSetPatternMask
            // 
            this.cmdSetPatternMask.Location = new System.Drawing.Point(5, 56);
            this.cmdSetPatternMask.Name = "cmdSetPatternMask";
            this.cmdSetPatternMask.Size = new System.Drawing.Size(88, 32);
            this.cmdSetPatternMask.TabIndex = 19;
            this.cmdSetPatternMask.Text = "マスク設定";
            this.cmdSetPatternMask.UseVisualStyleBackColor = true;
            this.cmdSetPatternMask.Click += new System.EventHandler(this.cmdSetPatternMask_Click);
            // 
            // cmdDispPattern
            // 
            this.cmdDispPattern.Location = new System.Drawing.Point(5, 94);
            this.cmdDispPattern.Name = "cmdDispPattern";
            this.cmdDispPattern.Size = new System.Drawing.Size(88, 32);
            this.cmdDispPattern.TabIndex = 20;
            this.cmdDispPattern.Text = "表示";
            this.cmdDispPattern.UseVisualStyleBackColor = true;
            this.cmdDispPattern.Click += new System.EventHandler(this.cmdDispPattern_Click);
            // 
            // cmdLoadPattern
            // 
            this.cmdLoadPattern.Location = new System.Drawing.Point(99, 56);
            this.cmdLoadPattern.Name = "cmdLoadPattern";
            this.cmdLoadPattern.Size = new System.Drawing.Size(92, 32);
            this.cmdLoadPattern.TabIndex = 21;
            this.cmdLoadPattern.Text = "読込";
            this.cmdLoadPattern.UseVisualStyleBackColor = true;
            this.cmdLoadPattern.Click += new System.EventHandler(this.cmdLoadPattern_Click);
            // 
            // cmdSavePattern
            // 
            this.cmdSavePattern.Location = new System.Drawing.Point(99, 94);
            this.cmdSavePattern.Name = "cmdSavePattern";
            this.cmdSavePattern.Size = new System.Drawing.Size(92, 32);
            this.cmdSavePattern.TabIndex = 22;
            this.cmdSavePattern.Text = "保存";
            this.cmdSavePattern.UseVisualStyleBackColor = true;
            this.cmdSavePattern.Click += new System.EventHandler(this.cmdSavePattern_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdSavePattern);
            this.groupBox2.Controls.Add(this.cmdLoadPattern);
            this.groupBox2.Controls.Add(this.cmdDispPattern);
            this.groupBox2.Controls.Add(this.cmdSetPatternMask);
            this.groupBox2.Controls.Add(this.cmdSetPattern);
            this.groupBox2.Location = new System.Drawing.Point(4, 272);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(197, 138);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "パターン";
            // 
            // txtResult
            // 
            this.txtResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResult.BackColor = System.Drawing.SystemColors.Window;
            this.txtResult.Location = new System.Drawing.Point(214, 551);
            this.txtResult.MaxLength = 0;
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(518, 106);
            this.txtResult.TabIndex = 24;
            // 
            // cmdExecute
            // 
            this.cmdExecute.Location = new System.Drawing.Point(4, 416);
            this.cmdExecute.Name = "cmdExecute";
            this.cmdExecute.Size = new System.Drawing.Size(102, 35);
            this.cmdExecute.TabIndex = 25;
            this.cmdExecute.Text = "実行";
            this.cmdExecute.UseVisualStyleBackColor = true;
            this.cmdExecute.Click += new System.EventHandler(this.cmdExecute_Click);
            // 
            // cmdSaveImage
            // 
            this.cmdSaveImage.Location = new System.Drawing.Point(4, 457);
            this.cmdSaveImage.Name = "cmdSaveImage";
            this.cmdSaveImage.Size = new System.Drawing.Size(102, 36);
            this.cmdSaveImage.TabIndex = 26;
            this.cmdSaveImage.Text = "画像ファイル保存";
            this.cmdSaveImage.UseVisualStyleBackColor = true;
            this.cmdSaveImage.Click += new System.EventHandler(this.cmdSaveImage_Click);
            // 
            // axFvxROI2
            // 
            this.axFvxROI2.Enabled = true;
            this.axFvxROI2.Location = new System.Drawing.Point(163, 572);
            this.axFvxROI2.Name = "axFvxROI2";
            this.axFvxROI2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxROI2.OcxState")));
            this.axFvxROI2.Size = new System.Drawing.Size(32, 32);
            this.axFvxROI2.TabIndex = 34;
            // 
            // axFvxROI1
            // 
            this.axFvxROI1.Enabled = true;
            this.axFvxROI1.Location = new System.Drawing.Point(124, 571);
            this.axFvxROI1.Name = "axFvxROI1";
            this.axFvxROI1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxROI1.OcxState")));
            this.axFvxROI1.Size = new System.Drawing.Size(32, 32);
            this.axFvxROI1.TabIndex = 33;
            // 
            // axFvxPattern1
            // 
            this.axFvxPattern1.Enabled = true;
            this.axFvxPattern1.Location = new System.Drawing.Point(86, 571);
            this.axFvxPattern1.Name = "axFvxPattern1";
            this.axFvxPattern1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxPattern1.OcxState")));
            this.axFvxPattern1.Size = new System.Drawing.Size(32, 32);
            this.axFvxPattern1.TabIndex = 32;
            // 
            // axFvxCorrelation1
            // 
            this.axFvxCorrelation1.Enabled = true;
            this.axFvxCorrelation1.Location = new System.Drawing.Point(48, 571);
            this.axFvxCorrelation1.Name = "axFvxCorrelation1";
            this.axFvxCorrelation1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxCorrelation1.OcxState")));
            this.axFvxCorrelation1.Size = new System.Drawing.Size(32, 32);
            this.axFvxCorrelation1.TabIndex = 31;
            // 
            // axFvxPerformanceCounter1
            // 
            this.axFvxPerformanceCounter1.Enabled = true;
            this.axFvxPerformanceCounter1.Location = new System.Drawing.Point(163, 533);
            this.axFvxPerformanceCounter1.Name = "axFvxPerformanceCounter1";
            this.axFvxPerformanceCounter1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxPerformanceCounter1.OcxState")));
            this.axFvxPerformanceCounter1.Size = new System.Drawing.Size(32, 32);
            this.axFvxPerformanceCounter1.TabIndex = 30;
            // 
            // axFvxVideo1
            // 
            this.axFvxVideo1.Enabled = true;
            this.axFvxVideo1.Location = new System.Drawing.Point(124, 533);
            this.axFvxVideo1.Name = "axFvxVideo1";
            this.axFvxVideo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxVideo1.OcxState")));
            this.axFvxVideo1.Size = new System.Drawing.Size(32, 32);
            this.axFvxVideo1.TabIndex = 29;
            // 
            // axFvxImage1
            // 
            this.axFvxImage1.Enabled = true;
            this.axFvxImage1.Location = new System.Drawing.Point(86, 533);
            this.axFvxImage1.Name = "axFvxImage1";
            this.axFvxImage1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxImage1.OcxState")));
            this.axFvxImage1.Size = new System.Drawing.Size(32, 32);
            this.axFvxImage1.TabIndex = 28;
            // 
            // axFvxFileAccess1
            // 
            this.axFvxFileAccess1.Enabled = true;
            this.axFvxFileAccess1.Location = new System.Drawing.Point(48, 533);
            this.axFvxFileAccess1.Name = "axFvxFileAccess1";
            this.axFvxFileAccess1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxFileAccess1.OcxState")));
            this.axFvxFileAccess1.Size = new System.Drawing.Size(32, 32);
            this.axFvxFileAccess1.TabIndex = 27;
            // 
            // axFvxDisplayEx1
            // 
            this.axFvxDisplayEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.axFvxDisplayEx1.Enabled = true;
            this.axFvxDisplayEx1.Location = new System.Drawing.Point(214, 7);
            this.axFvxDisplayEx1.Name = "axFvxDisplayEx1";
            this.axFvxDisplayEx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxDisplayEx1.OcxState")));
            this.axFvxDisplayEx1.Size = new System.Drawing.Size(518, 538);
            this.axFvxDisplayEx1.TabIndex = 2;
            // 
            // cmdDispClear
            // 
            this.cmdDispClear.Location = new System.Drawing.Point(121, 416);
            this.cmdDispClear.Name = "cmdDispClear";
            this.cmdDispClear.Size = new System.Drawing.Size(79, 34);
            this.cmdDispClear.TabIndex = 35;
            this.cmdDispClear.Text = "表示クリア";
            this.cmdDispClear.UseVisualStyleBackColor = true;
            this.cmdDispClear.Click += new System.EventHandler(this.cmdDispClear_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 666);
            this.Controls.Add(this.cmdDispClear);
            this.Controls.Add(this.axFvxROI2);
            this.Controls.Add(this.axFvxROI1);
            this.Controls.Add(this.axFvxPattern1);
            this.Controls.Add(this.axFvxCorrelation1);
            this.Controls.Add(this.axFvxPerformanceCounter1);
            this.Controls.Add(this.axFvxVideo1);
            this.Controls.Add(this.axFvxImage1);
            this.Controls.Add(this.axFvxFileAccess1);
            this.Controls.Add(this.cmdSaveImage);
            this.Controls.Add(this.cmdExecute);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.axFvxDisplayEx1);
            this.Controls.Add(this.cmdLoadImage);
            this.Controls.Add(this.cmdGrab);
            this.Name = "frmMain";
            this.Text = "FVXSample - グレイサーチ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_Closed);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axFvxROI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxROI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxPattern1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxCorrelation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxPerformanceCounter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxVideo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxFileAccess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxDisplayEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxFVXCOMDISPLAYEXLib.AxFvxDisplayEx axFvxDisplayEx1;
        private System.Windows.Forms.ComboBox cmbSearchMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private AxFVXCOMFILEACCESSLib.AxFvxFileAccess axFvxFileAccess1;
        private AxFVXCOMIMAGELib.AxFvxImage axFvxImage1;
        private AxFVXCOMVIDEOLib.AxFvxVideo axFvxVideo1;
        private AxFVXCOMPERFORMANCECOUNTERLib.AxFvxPerformanceCounter axFvxPerformanceCounter1;
        private AxFVXCOMCORRELATIONLib.AxFvxCorrelation axFvxCorrelation1;
        private AxFVXCOMPATTERNLib.AxFvxPattern axFvxPattern1;
        private AxFVXCOMROILib.AxFvxROI axFvxROI1;
        private AxFVXCOMROILib.AxFvxROI axFvxROI2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button cmdGrab;
        private System.Windows.Forms.Button cmdLoadImage;
        private System.Windows.Forms.ComboBox cmbPrecision;
        private System.Windows.Forms.TextBox txtCondition;
        private System.Windows.Forms.TextBox txtThreshold;
        private System.Windows.Forms.TextBox txtMiddleThreshold;
        private System.Windows.Forms.TextBox txtSearchNum;
        private System.Windows.Forms.Button cmdExeRegion;
        private System.Windows.Forms.CheckBox chkWndTouch;
        private System.Windows.Forms.Button cmdSetPattern;
        private System.Windows.Forms.Button cmdSetPatternMask;
        private System.Windows.Forms.Button cmdDispPattern;
        private System.Windows.Forms.Button cmdLoadPattern;
        private System.Windows.Forms.Button cmdSavePattern;
        private System.Windows.Forms.Button cmdExecute;
        private System.Windows.Forms.Button cmdSaveImage;
        private System.Windows.Forms.Button cmdDispClear;
        public System.Windows.Forms.TextBox txtResult;
    }
}
