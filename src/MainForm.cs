/*
 * Runs a font check for a borderless WinForms window. On load it decrypts a bundled file next to
 * the executable into FSIData.db, points the SQLite connection string at it and fills a checked
 * list with three software groups. Pressing start disables the window, clears TB_FONT_DATA and
 * starts FontChecker on a worker thread; the worker lists the files in Windows\Fonts on the
 * detected drive, looks each font file up in TB_FONT_INFO and queues one INSERT per file. The
 * queued statements are written in one transaction, and the status form is then updated on the UI
 * thread through Invoke. Closing the window, after confirmation, clears the results and deletes
 * the decrypted database.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Drawing.Text;
using Microsoft.Win32;
using System.Text;
using System.Security.Cryptography;

using MyPCFontChecker.Properties;

namespace MyPCFontChecker
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Imported so the title-bar MouseDown handlers can send the window a non-client
        /// button-down message and let Windows move the borderless form.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Called before that message so the control that received the click no longer holds the
        /// mouse capture when Windows starts the move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Startup folder, set in MainFormInitializationFunc; the encrypted and decrypted file
        /// paths are built from it.
        /// </summary>
        public string sAppStartPath = "";
        /// <summary>
        /// True from SetStartChecker until SetEndChecker; it is public, and the status and result
        /// forms get this form through their mF field.
        /// </summary>
        public bool bCheckerStatus = false;
        /// <summary>
        /// Becomes true at the first ItemCheck for index 0; from then on index 0 cannot change.
        /// </summary>
        private bool bCheckLock = false;
        /// <summary>
        /// Set by Click and read by MouseLeave, so leaving the button after a click does not
        /// replace the image set by Click.
        /// </summary>
        private bool bCheckClick = false;

        private string sGuideTopReadyText = "라이선스를 갖고 계신 프로그램을 선택하신 후,\n 점검시작 버튼을 누르세요.";
        private string sGuideTopCheckText = "선택된 프로그램의 폰트를 점검 중입니다.";
        private string sGuideBottomText = "C:\\Windows\\Fonts 폴더에 설치되어 있는 폰트를 선택된 프로그램들에 의해 \n설치된 폰트와 그 외의 폰트로 분류합니다. ";
        private string sFontDBVerText = "Database Ver. ";
        public string sOSText = "Windows OS";
        public string sMSOfficeText = "Microsoft Office";
        public string sHWPText = "한컴 오피스 / 한글";

        /// <summary>
        /// Relative to a drive root; GetDriveInfo and FontChecker prefix a drive name such as "C:\"
        /// to get "C:\Windows\Fonts".
        /// </summary>
        private string sCheckFolderPath = "Windows\\Fonts";
        /// <summary>
        /// Holds a {0} placeholder until MainFormInitializationFunc formats it once with
        /// sAppStartPath; every DB method opens its own connection from this string.
        /// </summary>
        public string sSQLiteConn = @"Data Source={0}\\FSIData.db";

        /// <summary>
        /// Texts of the list items that were checked when the current check started.
        /// </summary>
        public List<string> lsInstSW = new List<string>();
        /// <summary>
        /// File names found in the fonts folder during the current check; SetStartChecker clears it
        /// first.
        /// </summary>
        public List<string> lsFontFileName = new List<string>();
        /// <summary>
        /// INSERT statements built by FontChecker and run together by InsertFontData.
        /// </summary>
        public List<string> lsSQLFontData = new List<string>();
        /// <summary>
        /// Drive root returned by GetDriveInfo, or "" when no drive had the fonts folder.
        /// </summary>
        public string sSystemDrive = "";

        /// <summary>
        /// Worker thread running FontChecker; a new one is created on each start click.
        /// </summary>
        private Thread tFontCheck;

        /// <summary>
        /// Last result form, closed by SetStartChecker before a new check begins.
        /// </summary>
        private CheckResultForm crF;
        /// <summary>
        /// Status form shown during a check; FontChecker updates or closes it through Invoke.
        /// </summary>
        private CheckStatusForm csF;

        public MainForm()
        {
            InitializeComponent();

            try
            {
                // GetProcessesByName also counts this process, so more than one match means
                // another instance with the same process name is already running.
                if (Process.GetProcessesByName("내 PC 폰트 점검기").Length > 1)
                {
                    MessageYForm msgYesF = new MessageYForm();
                    msgYesF.TopMost = true;
                    msgYesF.lbMsgTitleText.Text = "중복실행";
                    msgYesF.lbMsgData.Text = "이미 실행 중입니다.";
                    msgYesF.ShowDialog();

                    // Once the notice is dismissed the whole process ends, before the form is ever
                    // shown.
                    Application.ExitThread();
                    Environment.Exit(0);
                }
            }
            catch (Exception e)
            {
                // Errors here are only logged, and startup continues.
                AddLogData(e.Message);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // MainFormInitializationFunc catches its own errors; this catch only logs anything
                // that still escapes.
                MainFormInitializationFunc();
            }
            catch (Exception ex)
            {
                AddLogData(ex.Message);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MessageCloseForm MsgCloseF = new MessageCloseForm();
            Point pMainForm = this.Location;
            MsgCloseF.StartPosition = FormStartPosition.Manual;
            // Same offsets as the status form, so the dialog appears at the same spot over the
            // main window.
            MsgCloseF.Location = new Point(pMainForm.X + 135, pMainForm.Y + 137);
            MsgCloseF.TopMost = true;

            // The user is asked only when the decrypted database exists; without it the window
            // closes with no prompt.
            FileInfo fiSqlite = new FileInfo(Application.StartupPath + "\\FSIData.db");
            if (fiSqlite.Exists)
            {
                if (MsgCloseF.ShowDialog() == DialogResult.OK)
                {
                    // The result rows are cleared before the file itself is deleted.
                    if (DeleteFontData())
                    {
                        // Forcing a collection and waiting for finalizers lets SQLite commands and
                        // readers that were never disposed release the file before File.Delete
                        // runs.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        File.Delete(Application.StartupPath + "\\FSIData.db");
                    }
                }
                else
                {
                    // Cancelling keeps the window open and the database in place.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The first ItemCheck for item 0 is let through and only arms bCheckLock. After that, any
        /// attempt to change item 0 is reverted and a notice is shown.
        /// </summary>
        private void clbSWType_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!bCheckLock)
            {
                if (e.Index == 0)
                {
                    bCheckLock = true;
                }
            }
            else
            {
                if (e.Index == 0)
                {
                    e.NewValue = e.CurrentValue;
                    MessageYForm msgYesF = new MessageYForm();
                    msgYesF.lbMsgTitleText.Text = "주의";
                    msgYesF.lbMsgData.Text = "Windows OS 점검은\n필수항목입니다.";
                    msgYesF.ShowDialog();
                }
            }
        }

        private void pbTitleLogo_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press sends 0xA1 with 0x02, the Win32 non-client button-down on the caption
            // area, so dragging the logo drags the window; the title text and bar handlers below
            // do the same.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x02, 0);
            }
        }

        private void lbTitleText_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x02, 0);
            }
        }

        private void lbTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x02, 0);
            }
        }

        private bool MainFormInitializationFunc()
        {
            try
            {
                // First log entry of each run, written to the same log.txt as every later message.
                AddLogData("시스템 시작");
                // FontChecker runs on a separate thread; it hands its updates of csF to the UI
                // thread with Invoke.
                Control.CheckForIllegalCrossThreadCalls = false;
                lbGuideTop.Text = sGuideTopReadyText;
                lbGuideBottom.Text = sGuideBottomText;

                sAppStartPath = Application.StartupPath;

                // Without this encrypted file the app shows an error and closes.
                FileInfo fileMpcfc = new FileInfo(sAppStartPath + "\\MPCFC.quabevio");
                if (fileMpcfc.Exists)
                {
                    try
                    {
                        // Writes FSIData.db beside the executable, replacing any file already
                        // there; every step below reads that file, so they must follow it.
                        DecryptFile(sAppStartPath + "\\MPCFC.quabevio", sAppStartPath + "\\FSIData.db");

                        sSQLiteConn = String.Format(sSQLiteConn, sAppStartPath);
                        // May show a message and return ""; FontChecker then builds a path
                        // relative to the current folder.
                        sSystemDrive = GetDriveInfo();

                        lbDatabaseVer.Text = sFontDBVerText + SelectFontDBVer();
                        // The OS entry has to be added first because the ItemCheck handler locks
                        // index 0; all three entries start checked.
                        clbSWType.Items.Add(sOSText, true);
                        clbSWType.Items.Add(sMSOfficeText, true);
                        clbSWType.Items.Add(sHWPText, true);
                    }
                    catch (Exception e)
                    {
                        AddLogData(e.Message);
                        if (MessageBox.Show("시스템 오류.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            Close();
                        }
                        // The rethrow reaches the outer catch, which logs the same message a
                        // second time.
                        throw;
                    }
                }
                else
                {
                    if (MessageBox.Show("프로그램을 실행 할 수 없습니다. \n MPCFC.quabevio 파일을 확인하세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        Close();
                    }
                }
            }
            catch (Exception e)
            {
                AddLogData(e.Message);
            }

            // The result is true on every path, even when startup failed.
            return true;
        }

        /// <summary>
        /// Returns ProductName from the registry, or "" when the key or value is missing;
        /// FontChecker calls it once for each font not found in TB_FONT_INFO.
        /// </summary>
        private string GetOSVer()
        {
            RegistryKey regKey = Registry.LocalMachine;
            regKey = regKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", false);
            if (regKey != null)
            {
                object keyProductName = regKey.GetValue("ProductName");
                if (keyProductName != null)
                {
                    return Convert.ToString(keyProductName);
                }
            }

            return "";
        }

        public string GetDriveInfo()
        {
            // Drives are scanned in the order GetDrives returns, and the first ready drive that
            // has the fonts folder wins.
            DriveInfo[] aDrives = DriveInfo.GetDrives();
            string sTargetDrive = "";

            foreach (DriveInfo di in aDrives)
            {
                if (di.IsReady && new DirectoryInfo(di.Name + sCheckFolderPath).Exists)
                {
                    sTargetDrive = di.Name;
                    break;
                }
            }

            if (sTargetDrive == "")
            {
                MessageYForm msgYesF = new MessageYForm();
                msgYesF.lbMsgTitleText.Text = "오류 - 내 PC 폰트 점검기";
                msgYesF.lbMsgData.Text = "시스템드라이브를 찾을 수 없습니다.";
                msgYesF.ShowDialog();
            }

            return sTargetDrive;
        }

        private void btnTitleHelp_Click(object sender, EventArgs e)
        {
            HelpForm helpF = new HelpForm();
            Point pMainForm = this.Location;
            helpF.StartPosition = FormStartPosition.Manual;
            // Shown modal, 10 pixels in from the main window's top-left corner.
            helpF.Location = new Point(pMainForm.X + 10, pMainForm.Y + 10);
            helpF.ShowDialog();
        }

        private void btnTitleUnder_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnTitleClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region ###------------------- DB Method --------------------###
        public string SelectFontDBVer()
        {
            // Reads every row and keeps the last F_VER; an empty table gives "".
            string sVer = "";

            using (SQLiteConnection conn = new SQLiteConnection(sSQLiteConn))
            {
                conn.Open();
                string sSQL = "SELECT F_VER FROM TB_DB_VER";
                AddLogData(sSQL);
                SQLiteDataReader rdr = new SQLiteCommand(sSQL, conn).ExecuteReader();
                while (rdr.Read())
                {
                    sVer = rdr["F_VER"].ToString();
                }

                rdr.Close();
                conn.Close();
            }

            return sVer;
        }

        public string SelectFontInfo(string sFontName)
        {
            string sWD = "";

            using (SQLiteConnection conn = new SQLiteConnection(sSQLiteConn))
            {
                conn.Open();
                // The file name is matched without regard to case, so ARIAL.TTF finds arial.ttf.
                string sSQL = "SELECT * FROM TB_FONT_INFO WHERE F_FONT_FILE_NAME = @FontFileName COLLATE NOCASE";
                AddLogData(sSQL);
                SQLiteCommand cmd = new SQLiteCommand(sSQL, conn);
                cmd.Parameters.AddWithValue("@FontFileName", sFontName);
                SQLiteDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    if (rdr["F_SW_GROUP"].ToString() != "LICENSE" || sWD == "")
                    {
                        sWD = rdr["F_SW_GROUP"].ToString() + "◆" +
                              rdr["F_FONT_TYPE"].ToString() + "◆" +
                              rdr["F_FONT_NAME"].ToString() + "◆" +
                              rdr["F_FONT_FILE_NAME"].ToString() + "◆" +
                              rdr["F_FONT_COPYRIGHT"].ToString();
                    }
                }

                rdr.Close();
                conn.Close();
            }

            return sWD;
        }

        public void InsertFontData()
        {
            // Runs every queued statement on one connection in one transaction, committed only
            // after all succeed, so an exception leaves none of them written.
            using (SQLiteConnection cnn = new SQLiteConnection(sSQLiteConn))
            {
                cnn.Open();
                using (SQLiteTransaction mytransaction = cnn.BeginTransaction())
                {
                    using (SQLiteCommand mycommand = cnn.CreateCommand())
                    {
                        mycommand.Transaction = mytransaction;

                        foreach (string sSQL in lsSQLFontData)
                        {
                            AddLogData(sSQL);
                            mycommand.CommandText = sSQL;
                            mycommand.ExecuteNonQuery();
                        }
                    }

                    mytransaction.Commit();
                }
                cnn.Close();
            }
        }

        public bool DeleteFontData()
        {
            // Empties TB_FONT_DATA; returns true whenever no exception is thrown.
            string sSQL = "DELETE FROM TB_FONT_DATA;";
            AddLogData(sSQL);
            using (SQLiteConnection cnn = new SQLiteConnection(sSQLiteConn))
            {
                cnn.Open();
                SQLiteCommand mycommand = new SQLiteCommand(sSQL, cnn);
                mycommand.ExecuteNonQuery();
                cnn.Close();
            }

            return true;
        }

        public void SQLiteQueryNormal(string sSQL)
        {
            AddLogData(sSQL);
            // Runs a single statement inside its own transaction on a fresh connection.
            using (SQLiteConnection cnn = new SQLiteConnection(sSQLiteConn))
            {
                cnn.Open();
                using (SQLiteTransaction mytransaction = cnn.BeginTransaction())
                {
                    using (SQLiteCommand mycommand = cnn.CreateCommand())
                    {
                        mycommand.Transaction = mytransaction;
                        mycommand.CommandText = sSQL;
                        mycommand.ExecuteNonQuery();
                    }

                    mytransaction.Commit();
                }
                cnn.Close();
            }
        }
        #endregion

        private void pbtnFontCheckStart_MouseDown(object sender, MouseEventArgs e)
        {
            // Press, hover and leave swap the button image; Click sets a fourth one.
            pbtnFontCheckStart.Image = Resources.main_start_btn_click;
        }

        private void pbtnFontCheckStart_MouseHover(object sender, EventArgs e)
        {
            pbtnFontCheckStart.Image = Resources.main_start_btn_hover;
        }

        private void pbtnFontCheckStart_MouseLeave(object sender, EventArgs e)
        {
            // Once a check was started, leaving the button keeps the image set by Click;
            // SetEndChecker restores the normal image itself.
            if (!bCheckClick)
            {
                pbtnFontCheckStart.Image = Resources.main_start_btn_normal;
            }
        }

        private void pbtnFontCheckStart_Click(object sender, EventArgs e)
        {
            bCheckClick = true;
            pbtnFontCheckStart.Image = Resources.main_start_btn_non;
            SetStartChecker();

            // FontChecker runs off the UI thread so the status form stays responsive; it reads the
            // lists that SetStartChecker has just reset.
            tFontCheck = new Thread(FontChecker);
            tFontCheck.Start();
        }

        public void SetStartChecker()
        {
            // A result form left from an earlier run is closed before a new check.
            if (crF != null)
            {
                crF.Close();
            }

            clbSWType.Enabled = false;
            btnTitleHelp.Enabled = false;
            btnTitleUnder.Enabled = false;
            btnTitleClose.Enabled = false;
            pbtnFontCheckStart.Enabled = false;
            lbGuideTop.Text = sGuideTopCheckText;

            lsFontFileName.Clear();
            lsSQLFontData.Clear();

            lsInstSW.Clear();
            // Clears the table so the results reflect only this run.
            DeleteFontData();
            foreach (String item in clbSWType.CheckedItems)
            {
                lsInstSW.Add(item);
            }

            bCheckerStatus = true;

            // Shown modeless, not with ShowDialog, so the UI thread keeps handling the Invoke
            // calls from FontChecker.
            csF = new CheckStatusForm();
            Point pMainForm = this.Location;
            csF.StartPosition = FormStartPosition.Manual;
            csF.Location = new Point(pMainForm.X + 135, pMainForm.Y + 137);
            csF.mF = this;
            csF.TopMost = true;
            csF.Show();
        }

        public void ShowResultForm()
        {
            // Shown modal, 10 pixels in from the main window; kept in crF so the next
            // SetStartChecker can close it.
            crF = new CheckResultForm();
            Point pMainForm = this.Location;
            crF.StartPosition = FormStartPosition.Manual;
            crF.Location = new Point(pMainForm.X + 10, pMainForm.Y + 10);
            crF.mF = this;
            crF.ShowDialog();
        }

        public void SetEndChecker()
        {
            // Undoes each UI change made by SetStartChecker.
            lbGuideTop.Text = sGuideTopReadyText;
            bCheckerStatus = false;
            clbSWType.Enabled = true;
            btnTitleHelp.Enabled = true;
            btnTitleUnder.Enabled = true;
            btnTitleClose.Enabled = true;
            pbtnFontCheckStart.Enabled = true;
            pbtnFontCheckStart.Image = Resources.main_start_btn_normal;
        }

        /// <summary>
        /// Runs on the UI thread; FontChecker invokes it when the check is done.
        /// </summary>
        public void SetStatusForm()
        {
            csF.pbStatus.Value = 100;
            csF.lbGuide.Text = csF.sGuideCompleteText;
            csF.gbStatus.Text = csF.sCompleteText;
            csF.lbStatus.Text = csF.sCompleteText;
            csF.pbtnResultOK.Show();
        }

        public void FontChecker()
        {
            string sSQL = "";
            try
            {
                // E.g. "C:\" + "Windows\\Fonts" gives "C:\Windows\Fonts"; an empty drive leaves a
                // relative path.
                string sCheckFolderPathDrive = sSystemDrive + sCheckFolderPath;

                if (Directory.Exists(sCheckFolderPathDrive))
                {
                    DirectoryInfo di = new DirectoryInfo(sCheckFolderPathDrive);
                    
                    // Only files directly in the folder are listed; subfolders are not searched.
                    foreach (FileInfo item in di.GetFiles())
                    {
                        lsFontFileName.Add(item.Name);
                    }
                }

                foreach (string sTempFontFileName in lsFontFileName)
                {
                    // sTempFontFileName keeps the raw name for the lookup and for loading the
                    // file, while sFontFileName gets its quotes doubled for the SQL literal, e.g.
                    // O'Font.ttf becomes O''Font.ttf.
                    string sFontFileName = sTempFontFileName;
                    FileInfo fileInfo = new FileInfo(sCheckFolderPathDrive + "\\" + sFontFileName);

                    string sFileExt = fileInfo.Extension.ToLower();

                    // The extension is lower-cased first, so .TTF and .ttf are treated alike.
                    if (sFileExt == ".fon" || sFileExt == ".ttf" || sFileExt == ".otf" || sFileExt == ".ttc" || sFileExt == ".hft")
                    {
                        sFontFileName = sFontFileName.Replace("'", "''");
                        string sFontInfo = SelectFontInfo(sTempFontFileName);
                        if (sFontInfo == "")
                        {
                            // For a font not in the database, only the file name is recorded when
                            // ProductName contains "windows 7"; otherwise the font's family name
                            // is read from the file.
                            if (GetOSVer().ToLower().IndexOf("windows 7") > -1)
                            {
                                sSQL = "Insert into TB_FONT_DATA(" +
                                        "F_SW_GROUP,F_FONT_TYPE,F_FONT_NAME,F_FONT_FILE_NAME,F_FONT_COPYRIGHT" +
                                        ") values (" +
                                        "'-', " +
                                        "'-', " +
                                        "'-', " +
                                        "'" + sFontFileName + "', " +
                                        "'-')";
                                lsSQLFontData.Add(sSQL);
                            }
                            else 
                            {
                                // Loads the file on its own to read the name of its first family;
                                // "-" is used when there is no family or the name is empty.
                                PrivateFontCollection pfc = new PrivateFontCollection();
                                pfc.AddFontFile(sCheckFolderPathDrive + "\\" + sTempFontFileName);

                                string sFontName = "";

                                if (pfc.Families.Length > 0)
                                {
                                    sFontName = pfc.Families[0].Name;

                                    if (sFontName == "")
                                    {
                                        sFontName = "-";
                                    }
                                }
                                else
                                {
                                    sFontName = "-";
                                }
                                pfc.Dispose();
                                // Quotes in the family name are removed, not doubled.
                                sFontName = sFontName.Replace("'", "");

                                sSQL = "Insert into TB_FONT_DATA(" +
                                        "F_SW_GROUP,F_FONT_TYPE,F_FONT_NAME,F_FONT_FILE_NAME,F_FONT_COPYRIGHT" +
                                        ") values (" +
                                        "'-', " +
                                        "'-', " +
                                        "'" + sFontName + "', " +
                                        "'" + sFontFileName + "', " +
                                        "'-')";
                                lsSQLFontData.Add(sSQL);
                            }
                        }
                        else
                        {
                            // Splits the string from SelectFontInfo into its five parts, in the
                            // same order.
                            string[] asFontInfo = sFontInfo.Split('◆');
                            string sFontCopyright = asFontInfo[4].Replace(",", "").Replace("'", "''");
                            sSQL = "Insert into TB_FONT_DATA(" +
                                    "F_SW_GROUP,F_FONT_TYPE,F_FONT_NAME,F_FONT_FILE_NAME,F_FONT_COPYRIGHT" +
                                    ") values (" +
                                    "'" + asFontInfo[0].Replace("'", "''") + "', " +
                                    "'" + asFontInfo[1].Replace("'", "''") + "', " +
                                    "'" + asFontInfo[2].Replace("'", "''") + "', " +
                                    "'" + asFontInfo[3].Replace("'", "''") + "', " +
                                    "'" + sFontCopyright + "')";
                            lsSQLFontData.Add(sSQL);
                        }
                    }
                }

                // Rows are written only after the whole folder has been processed.
                InsertFontData();
                // Invoke runs SetStatusForm on the UI thread and waits for it to finish.
                Invoke(new MethodInvoker(SetStatusForm));
            }
            catch (Exception e)
            {
                AddLogData(e.Message + " : " + sSQL);
                // Logs the last statement built, which helps find the failing file, then ends the
                // check on the UI thread with an error, so the controls are enabled again.
                Invoke(new MethodInvoker(delegate
                {
                    csF.Close();
                    SetEndChecker();
                    MessageBox.Show("시스템 오류.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
        }
        
        public void AddLogData(string strLog)
        {
            // Opens log.txt in the current folder in append mode on every call and writes the
            // message with a local timestamp, in the system default encoding.
            FileStream fs = new FileStream("log.txt", FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            sw.WriteLine(strLog + " - " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.Close();
            fs.Close();
        }

        public static void DecryptFile(string inputFile, string outputFile)
        {
            // The key bytes are the UTF-16 encoding of this string, and the same array serves as
            // key and IV, so its length must be valid for both.
            string sKey = "KEY_HERE";
            byte[] key = new UnicodeEncoding().GetBytes(sKey);

            FileStream fin = new FileStream(inputFile, FileMode.Open);
            // No mode or padding is set, so RijndaelManaged's defaults of CBC and PKCS7 apply.
            RijndaelManaged rma = new RijndaelManaged();
            CryptoStream decryStream = new CryptoStream(fin, rma.CreateDecryptor(key, key), CryptoStreamMode.Read);
            FileStream fout = new FileStream(outputFile, FileMode.Create);

            int nReadData = 0;

            // Copies the decrypted bytes one at a time until the CryptoStream reports the end.
            while ((nReadData = decryStream.ReadByte()) != -1)
            {
                fout.WriteByte((byte)nReadData);
            }

            fout.Close();
            decryStream.Close();
            fin.Close();
        }
    }
}
