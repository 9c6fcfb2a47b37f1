/*
 * Runs a gray-level pattern search on one shared image, axFvxImage1, which the camera or a bitmap
 * file fills. On load it shows a license dialog, then may open a video device from a chosen config
 * file and grab a test frame; if that fails, the app falls back to image files only. A pattern is
 * registered from a user-drawn rectangle on the current image, or loaded from a .pat file, and a
 * search region is kept in m_ExeRegion. cmdExecute_Click range-checks the settings, gives the
 * region, pattern and image to the correlation control, times the run, then draws and lists each
 * hit. Errors raised by the controls are shown in message boxes.
 */
using System;
using System.Windows.Forms;
using FVXCOMIMAGELib;
using FVXCOMCORRELATIONLib;
using FVDATASLib;

namespace GraySearch
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// cmdExeRegion_Click writes this region. cmdExecute_Click passes it to SetInspectArea and
        /// draws it in blue on each run.
        /// </summary>
        FvRectangle m_ExeRegion = new FvRectangle(); // グレーサーチ処理範囲
        string m_strVideoConfFilePath = "";          // ビデオconfファイルパス
        /// <summary>
        /// Set to true only after OpenDevice succeeds, so frmMain_Closed closes the device only
        /// when it was really opened.
        /// </summary>
        bool m_blnVideoOpened;
        /// <summary>
        /// Working directory captured at load; every open and save dialog starts here.
        /// </summary>
        string m_strDirectory;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        #region "メインフォームイベント処理"

        /// <summary>
        /// アプリケーション初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            int intErrCode = 0;
            frmSelectVideoConfFile frmSelect = new frmSelectVideoConfFile();
            frmLicense frmLic = new frmLicense();

            // Grab stays disabled unless the device opens and a test grab works, so cmdGrab_Click
            // is reachable only with a working camera.
            m_blnVideoOpened = false;
            cmdGrab.Enabled = false;

            // Each item's index is later cast straight to SEARCH_MODE_TYPE in cmdExecute_Click, so
            // this insertion order must match that enum's order.
            cmbSearchMode.Items.Insert(0, "通常のパターン");     /* ０：通常のパターンのサーチ*/
            cmbSearchMode.Items.Insert(1, "黒い線のパターン");   /* １：黒い線のパターンのサーチ*/
            cmbSearchMode.Items.Insert(2, "白い線のパターン");   /* ２：白い線のパターンのサーチ*/
            cmbSearchMode.Items.Insert(3, "不安定パターン");     /* ３：不安定パターンのサーチ*/
            cmbSearchMode.SelectedIndex = 0;

            // As with search mode, the index is cast to PRECISION_TYPE, so order matters; index 1
            // is the default.
            cmbPrecision.Items.Insert(0, "通常精度");
            cmbPrecision.Items.Insert(1, "高精度");
            cmbPrecision.Items.Insert(2, "超高精度");
            cmbPrecision.SelectedIndex = 1;

            axFvxDisplayEx1.CreateDisplay();

            // Until a region is chosen in cmdExeRegion_Click, these -1 corners are what
            // cmdExecute_Click passes to the correlation control and draws.
            m_ExeRegion.xs = -1;
            m_ExeRegion.xe = -1;
            m_ExeRegion.ys = -1;
            m_ExeRegion.ye = -1;
            m_strDirectory = System.IO.Directory.GetCurrentDirectory();

            // Any result other than OK from the license dialog ends the application instead of
            // continuing setup.
            if (frmLic.ShowDialog() == DialogResult.OK)
            {
                // ビデオconf選択ダイアログ
                if (frmSelect.ShowDialog() == DialogResult.OK)
                {
                    m_strVideoConfFilePath = frmSelect.strVideoConfFilePath;
                }

                // The checkbox is read whatever the config dialog returned; if that dialog was not
                // confirmed, the config path keeps its previous value.
                if (frmSelect.chkNotUseCamera.Checked == false)
                {
                    // ビデオデバイスオープン
                    axFvxVideo1.VideoConfFile = m_strVideoConfFilePath;
                    try
                    {
                        axFvxVideo1.OpenDevice();
                    }
                    catch
                    {
                        axFvxVideo1.GetErrReport(out intErrCode);
                        MessageBox.Show("ビデオデバイスのオープンに失敗しました｡ " +
                                        "ErrCode= " + intErrCode + "\r\n画像ファイルのみの利用になります。");
                        // Returning here leaves m_blnVideoOpened false and Grab disabled, so the
                        // session works with bitmap files only.
                        return;
                    }
                    // Marked open before the test grab, so a later grab failure still lets
                    // frmMain_Closed close the device.
                    m_blnVideoOpened = true;

                    // Pauses 350 ms between opening the device and the first grab.
                    System.Threading.Thread.Sleep(350);

                    // ビデオの動作確認
                    axFvxVideo1.ChangeImageSize(axFvxImage1.GetOcx());
                    try
                    {
                        // A synchronous grab into the shared image; success is what enables the
                        // Grab button below.
                        axFvxVideo1.GrabSync(axFvxImage1.GetOcx());
                    }
                    catch
                    {
                        axFvxVideo1.GetErrReport(out intErrCode);
                        MessageBox.Show("ビデオの取込に失敗しました｡ " +
                                        "ErrCode= " + intErrCode + "\r\n画像ファイルのみの利用になります。");
                        // The device stays open but Grab stays disabled; only file images can be
                        // used.
                        return;
                    }

                    cmdGrab.Enabled = true;
                    axFvxDisplayEx1.DrawImage(axFvxImage1.GetOcx());
                }
            }
            else
            {
                // キャンセル
                Application.Exit();
            }
        }

        /// <summary>
        /// アプリケーション終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Closed(object sender, FormClosedEventArgs e)
        {
            // CloseDevice is called only when OpenDevice succeeded earlier.
            if (m_blnVideoOpened)
            {
                //　ビデオデバイスのｸﾛｰｽﾞ
                axFvxVideo1.CloseDevice();
            }
        }

        /// <summary>
        /// メインフォームリサイズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // The display fills the form minus fixed margins for the left-hand panel and the
            // result box. For example, an 800x700 form gives a 570x550 display.
            System.Drawing.Size sizSize = new System.Drawing.Size();
            sizSize.Width = this.Size.Width - 230;
            sizSize.Height = this.Size.Height - 150;

            // 画像表示領域のサイズ変更
            axFvxDisplayEx1.Size = sizSize;
        }
        #endregion
        #region "ユーザーボタン押下イベント処理"

        /// <summary>
        /// １枚取込
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdGrab_Click(object sender, EventArgs e)
        {
            int intErrCode = 0;
            // The image is resized before each grab, the same order used in frmMain_Load.
            axFvxVideo1.ChangeImageSize(axFvxImage1.GetOcx());
            try
            {
                axFvxVideo1.GrabSync(axFvxImage1.GetOcx());
            }
            catch
            {
                axFvxVideo1.GetErrReport(out intErrCode);
                MessageBox.Show("ビデオの取込に失敗しました｡ " +
                                "ErrCode= " + intErrCode);
            }
            // Runs even after a failed grab, so the display then shows whatever the image held
            // before.
            axFvxDisplayEx1.DrawImage(axFvxImage1.GetOcx());
        }

        /// <summary>
        /// 画像ファイルの読み込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLoadImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = m_strDirectory;
            openFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            openFileDialog1.DefaultExt = "*.bmp";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // Every file operation below replaces the shared image that searches and pattern
            // registration read from.
            if (openFileDialog1.FileName.Length > 0)
            {
                axFvxFileAccess1.FilePath = openFileDialog1.FileName;
                try
                {
                    axFvxFileAccess1.LoadBitmap(axFvxImage1.GetOcx());
                }
                catch
                {
                    int intErrCode = 0;
                    // The file-access control takes its error code by ref, unlike the video and
                    // correlation controls, which use out.
                    axFvxFileAccess1.GetErrReport(ref intErrCode);
                    MessageBox.Show("読込みに失敗しました｡ " +
                                    "ErrCode= " + intErrCode);
                    return;
                }
                // The search only accepts 8-bit mono images. Anything else triggers a warning, and
                // the image object is reset to 8-bit mono at 512x480 before it is drawn.
                if (axFvxImage1.BitPerPixel != 8 || axFvxImage1.ImageType != FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO)
                {
                    MessageBox.Show("8bitグレイの画像ではありません｡");
                    axFvxImage1.BitPerPixel = 8;
                    axFvxImage1.ImageType = FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO;
                    axFvxImage1.ImageWidth = 512;
                    axFvxImage1.ImageHeight = 480;
                }
                axFvxDisplayEx1.DrawImage(axFvxImage1.GetOcx());
            }
        }

        /// <summary>
        /// 画像ファイルの保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSaveImage_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = m_strDirectory;
            saveFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            saveFileDialog1.DefaultExt = "*.bmp";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (saveFileDialog1.FileName.Length > 0)
            {
                axFvxFileAccess1.FilePath = saveFileDialog1.FileName;
                try
                {
                    // Saves the current shared image, whether it came from the camera or from a
                    // file.
                    axFvxFileAccess1.SaveBitmap(axFvxImage1.GetOcx());
                }
                catch
                {
                    int intErrCode = 0;
                    axFvxFileAccess1.GetErrReport(ref intErrCode);
                    MessageBox.Show("保存に失敗しました。　ErrCode= " + intErrCode);
                }
            }
        }

        /// <summary>
        /// グレーサーチ処理実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdExecute_Click(object sender, EventArgs e)
        {
            double dblExeTime = 0;
            int intResultCount = 0;
            FvSearchResultGroup results = new FvSearchResultGroup();
            FvPoint point = new FvPoint();

            // Removes drawings from the previous run before new ones are added.
            axFvxDisplayEx1.ClearOverlay(-1);
            try
            {
                // 処理範囲を指定する
                axFvxCorrelation1.SetInspectArea(m_ExeRegion);

                // サーチモードを指定する
                axFvxCorrelation1.SearchMode =
                    (SEARCH_MODE_TYPE)cmbSearchMode.SelectedIndex;

                // サーチ精度を指定する
                axFvxCorrelation1.Precision =
                    (PRECISION_TYPE)cmbPrecision.SelectedIndex;

                // One variable is reused for each field. A failed check returns early, but the
                // area, mode and precision set above are already applied to the control.
                int settingValue;

                // txtCondition accepts one character, so only 0 fails this range check after digit
                // filtering. Empty text fails TryParse.
                if (!int.TryParse(txtCondition.Text, out settingValue) || settingValue < 1 || settingValue > 9)
                {
                    MessageBox.Show("画像状態は 1～9 の間で指定してください");
                    return;
                }
                // サーチ条件を指定
                axFvxCorrelation1.Condition = settingValue;

                // Accepts 10 to 100. With the box limited to two characters, 10 to 99 is what can
                // actually be typed.
                if (!int.TryParse(txtThreshold.Text, out settingValue) || settingValue < 10 || settingValue > 100)
                {
                    MessageBox.Show("判定閾値は 10～100 の間で指定してください");
                    return;
                }
                // 判定閾値を指定
                axFvxCorrelation1.ScoreThresh = settingValue;

                if (!int.TryParse(txtMiddleThreshold.Text, out settingValue) || settingValue < 10 || settingValue > 100)
                {
                    MessageBox.Show("途中判定閾値は 10～100 の間で指定してください");
                    return;
                }
                // 途中判定閾値を指定
                axFvxCorrelation1.ScoreThresh2 = settingValue;

                // The search count is only checked for being a number, with no range check here.
                if (!int.TryParse(txtSearchNum.Text, out settingValue))
                {
                    MessageBox.Show("サーチ個数を指定してください");
                    return;
                }
                // サーチ個数を指定
                axFvxCorrelation1.SearchNum = settingValue;

                // Chooses whether hits may touch the edge of the inspect area.
                if (chkWndTouch.Checked)
                    // ウィンドウ接触を許可
                    axFvxCorrelation1.WindowTouch = WINDOW_TOUCH_TYPE.WINDOW_TOUCH_TYPE_OK;	//　0：許可しない　1：許可する
                else
                    // ウィンドウ接触を許可しない
                    axFvxCorrelation1.WindowTouch = WINDOW_TOUCH_TYPE.WINDOW_TOUCH_TYPE_NG;	//　0：許可しない　1：許可する

                // ストップウォッチの計測開始
                axFvxPerformanceCounter1.StartCount();

                // サーチパターンの指定
                axFvxCorrelation1.SetPattern(axFvxPattern1.GetOcx());

                // Execute runs on the shared image and reports the number of hits through
                // intResultCount; that number is the count printed below.
                axFvxCorrelation1.Execute(axFvxImage1.GetOcx(), out intResultCount);

                axFvxPerformanceCounter1.StopCount(ref dblExeTime);

                // 処理範囲の描画
                axFvxDisplayEx1.PenColor = System.Drawing.Color.Blue;
                // Draws the inspect area in blue, including the -1 default when no region has been
                // set.
                axFvxDisplayEx1.DrawData(0, m_ExeRegion);

                // グレイサーチ結果表示
                axFvxDisplayEx1.PenColor = System.Drawing.Color.Red;
                axFvxDisplayEx1.DrawData(0, results);	//　サーチ結果描画

                // サーチ結果数
                txtResult.Text = string.Format("処理時間 : " + dblExeTime.ToString("0.0") + "ms" +
                    "\r\nサーチ個数 : " + intResultCount.ToString("0") +
                    "\r\n  no     score     x     y");

                // Fills results with the hits and draws them in red. The loop then walks
                // results.Count, so the listing follows this collection rather than
                // intResultCount.
                axFvxCorrelation1.GetResult(0, results);
                axFvxDisplayEx1.DrawData(0, results);	//　サーチ結果描画

                // For each hit, its index is drawn as text at its x,y and appended as a row of no,
                // score, x, y. For example, the first hit at (120, 85) with score 92 adds "[0]  92
                // 120  85".
                for (int i = 0; i < results.Count; i++)
                {
                    // 各サーチ描画
                    point.x = ((FvSearchResult)results.Item2(i)).x;
                    point.y = ((FvSearchResult)results.Item2(i)).y;
                    axFvxDisplayEx1.DrawText(0, point, string.Format("{0:0}", i));

                    txtResult.Text = txtResult.Text + string.Format
                        ("\r\n  [{0:0}]     {1:0}     {2:0}     {3:0}"
                        , i, ((FvSearchResult)results.Item2(i)).score, point.x, point.y);
                }
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // エラー状態のチェック
                int errCode = 0;
                // For COM failures, the correlation control's own error code is mapped to a
                // message. Only errors from the controls reach this branch; other exceptions go to
                // the general catch.
                axFvxCorrelation1.GetErrReport(out errCode);
                string erStr;
                switch (errCode)
                {
                    case 0:
                        erStr = "エラー無し";
                        break;
                    case 5001:
                        erStr = "パタンが存在していません";
                        break;
                    case 5005:
                        erStr = "パラメータが違います";
                        break;
                    case 5006:
                        erStr = "型が違います";
                        break;
                    case 5007:
                        erStr = "パタン画像が一定の為、登録できません";
                        break;
                    case 5008:
                        erStr = "パタンとマスクのサイズが一致しません";
                        break;
                    case 5009:
                        erStr = "パラメータにNULL値が指定されました";
                        break;
                    case 5010:
                        erStr = "メモリの確保に失敗しました";
                        break;
                    case 5022:
                        erStr = "パタンが指定されていません";
                        break;
                    default:
                        // Any code not listed above falls through to a generic unknown-error
                        // message.
                        erStr = "不明なエラー";
                        break;
                }

                MessageBox.Show(erStr, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {
                // Covers non-COM exceptions by showing their message directly.
                MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "パタンボタン押下イベント処理"

        /// <summary>
        /// パタン登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSetPattern_Click(object sender, EventArgs e)
        {
            // パタン登録領域指定
            int result = 0;
            // Used to swap corners when the user drags the rectangle right-to-left or
            // bottom-to-top.
            double temp = 0;
            FvRectangle region = new FvRectangle();
            FvPoint point = new FvPoint();
            // Seeds the ROI dialog with a 100..200 square as the starting rectangle.
            region.xs = 100;
            region.ys = 100;
            region.xe = 200;
            region.ye = 200;
            axFvxROI2.SetRectangle(region);
            axFvxROI2.MakeROIDialog(axFvxImage1.GetOcx(), ref result);
            // A dialog result other than 1 is treated as cancel, and nothing is registered.
            if (result != 1) return;

            // Only continue if a rectangle was actually drawn; otherwise the current pattern stays
            // as it is.
            if (axFvxROI2.CheckRectangle == 1)
            {
                axFvxROI2.GetRectangle(region);
            }
            else
            {
                return;
            }
            // Normalises so start is at most end. For example, xs=180 and xe=120 become xs=120 and
            // xe=180.
            if (region.xe < region.xs)
            {
                temp = region.xs;
                region.xs = region.xe;
                region.xe = temp;
            }
            if (region.ye < region.ys)
            {
                temp = region.ys;
                region.ys = region.ye;
                region.ye = temp;
            }
            // Uses the user's reference point if one was set. Otherwise the rectangle centre is
            // used: with xs=120 and xe=180, x becomes 150.
            if (axFvxROI2.CheckPoint == 1)
            {
                axFvxROI2.GetPoint(point);
            }
            else
            {
                MessageBox.Show("パターン基準点が指定されませんでした。\r\nパターン矩形の中心を基準点として登録します｡",
                "パターン登録", MessageBoxButtons.OK, MessageBoxIcon.Error);
                point.x = (region.xs + region.xe) / 2;
                point.y = (region.ys + region.ye) / 2;
            }

            // パタン登録
            axFvxPattern1.MakePattern(axFvxImage1.GetOcx(), region, point);
        }

        /// <summary>
        /// 処理範囲を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdExeRegion_Click(object sender, EventArgs e)
        {
            int result = 0;
            double temp = 0;

            // 処理範囲の指定
            axFvxROI1.SetRectangle(m_ExeRegion);
            axFvxROI1.UsePoint = false;   // 基準点は非表示にする
            // Unlike pattern registration, no reference point is shown, since only the rectangle
            // matters for the search area.
            axFvxROI1.MakeROIDialog(axFvxImage1.GetOcx(), ref result);

            // On cancel, or when no rectangle is drawn, m_ExeRegion keeps its previous value.
            if (result != 1) return;
            if (axFvxROI1.CheckRectangle == 1)
            {
                // Writes directly into the shared field, so the normalisation below must run
                // before cmdExecute_Click reads it.
                axFvxROI1.GetRectangle(m_ExeRegion);
            }
            else
            {
                return;
            }
            // Same corner swap as in cmdSetPattern_Click, so start never exceeds end in the stored
            // region.
            if (m_ExeRegion.xe < m_ExeRegion.xs)
            {
                temp = m_ExeRegion.xs;
                m_ExeRegion.xs = m_ExeRegion.xe;
                m_ExeRegion.xe = temp;
            }
            if (m_ExeRegion.ye < m_ExeRegion.ys)
            {
                temp = m_ExeRegion.ys;
                m_ExeRegion.ys = m_ExeRegion.ye;
                m_ExeRegion.ye = temp;
            }
        }

        /// <summary>
        /// 読込
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLoadPattern_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = m_strDirectory;
            openFileDialog1.Filter = "pattern file(*.pat)|*.pat";
            openFileDialog1.DefaultExt = "*.pat";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (openFileDialog1.FileName.Length > 0)
            {
                try
                {
                    // The file name must be set on the control before Load is called; the same
                    // order applies to Save below.
                    axFvxPattern1.LoadPattrenFileName = openFileDialog1.FileName;
                    axFvxPattern1.Load();
                }
                catch
                {
                    int errCode = 0;
                    axFvxPattern1.GetErrReport(ref errCode);
                    MessageBox.Show("パターン読込失敗  ErrCode = " + errCode, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSavePattern_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = m_strDirectory;
            saveFileDialog1.Filter = "pattern file(*.pat)|*.pat";
            saveFileDialog1.DefaultExt = "*.pat";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (saveFileDialog1.FileName.Length > 0)
            {
                try
                {
                    axFvxPattern1.SavePattrenFileName = saveFileDialog1.FileName;
                    axFvxPattern1.Save();
                }
                catch
                {
                    int errCode = 0;
                    axFvxPattern1.GetErrReport(ref errCode);
                    MessageBox.Show("パターン保存失敗  ErrCode = " + errCode, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 登録パタンの表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDispPattern_Click(object sender, EventArgs e)
        {
            // Shows the currently registered pattern through the pattern control itself.
            axFvxPattern1.Disp();
        }

        /// <summary>
        /// マスクの作成（指定なし)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSetPatternMask_Click(object sender, EventArgs e)
        {
            // Passes -1 for both arguments to DefMask.
            axFvxPattern1.DefMask(-1, -1);
        }
        #endregion
        #region "実行結果ボタン押下イベント処理"

        /// <summary>
        /// 表示クリア
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDispClear_Click(object sender, EventArgs e)
        {
            // Clears the overlay drawings that cmdExecute_Click adds: the region, the hits and the
            // numbers.
            axFvxDisplayEx1.ClearOverlay(-1);
        }

        #endregion

        #region "テキストボックス有効制御"

        /// <summary>
        /// 状態入力制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCondition_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the box; other keys are swallowed. cmdExecute_Click
            // still range-checks the text.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar == (char)Keys.Back) return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 判定スコア入力制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtThreshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter. The 10 to 100 range is checked when the search runs.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar == (char)Keys.Back) return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 途中判定スコア入力制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMiddleThreshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter as the judgment score box.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar == (char)Keys.Back) return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// サーチ個数入力制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit-only filter. Unlike the other boxes, no range is enforced later, only that the
            // text parses as an integer.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar == (char)Keys.Back) return;
                e.Handled = true;
            }
        }
        #endregion
    }
}
