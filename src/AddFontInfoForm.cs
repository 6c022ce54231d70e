/*
 * Shows the fonts recorded in the local SQLite database as extra installed fonts, and lets the
 * user export them to CSV or delete the checked ones from disk, the database and the registry. On
 * load it finds the system drive, fills in the connection string, and builds a query that leaves
 * out the LICENSE group and every name in crF.mF.lsInstSW. Licence-group rows are listed first in
 * red, then the rest; the shared counter iCnt numbers the rows across both passes. Deleting a row
 * unloads the font resource, deletes the file, removes its database rows, and finally clears
 * matching font values from the registry. The caller must set crF, and should set sSystemDrive,
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Data.SQLite;

namespace MyPCFontChecker
{
    public partial class AddFontInfoForm : Form
    {
        /// <summary>
        /// SetLastError is true so that DeleteFont can read the error code with
        /// Marshal.GetLastWin32Error straight after the call.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "RemoveFontResourceW", SetLastError = true)]
        public static extern int RemoveFontResource([In][MarshalAs(UnmanagedType.LPWStr)]string lpFileName);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        #region Form Event Method
        /// <summary>
        /// The form has no border (FormBorderStyle.None in the designer), so the logo, the title
        /// text and the title bar run this same code on a left-button press, which lets the user
        /// drag the window by any of the three.
        /// </summary>
        private void pbLogoImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The control takes the mouse capture on a press; it is released before the
                // message is sent to the form's own handle.
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x2, 0);
            }
        }

        /// <summary>
        /// Same code as pbLogoImg_MouseDown, for presses on the title text.
        /// </summary>
        private void lbTitleText_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x2, 0);
            }
        }

        /// <summary>
        /// Same code as pbLogoImg_MouseDown, for presses on the blue title strip behind the logo
        /// and title text.
        /// </summary>
        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, 0x2, 0);
            }
        }
        #endregion


        #region Form Variable

        /// <summary>
        /// {0} is replaced with the application's startup folder in AddFontInfoForm_Load, so every
        /// database method must run after the form has loaded.
        /// </summary>
        public string sSQLiteConn = "Data Source={0}\\\\FSIData.db";
        public string sAddInstallSW = "없음";
        /// <summary>
        /// Must be set by the caller before the form loads; Load reads crF.mF.lsInstSW from it, and
        /// a null value throws there.
        /// </summary>
        public CheckResultForm crF;
        /// <summary>
        /// Set in Load to the lower-cased system drive plus the fonts folder, for example
        /// "c:\windows\fonts"; delete paths are built from it.
        /// </summary>
        private string sSysFontPath = "";
        /// <summary>
        /// Set by the caller. It goes in front of the fonts folder in the "발견장소" column and in
        /// front of sSysFontPath in delete paths; left at its empty default, it adds nothing.
        /// </summary>
        public string sSystemDrive = "";
        public string sAppStartPath;
        /// <summary>
        /// Relative to a drive root; GetDriveInfo tests it under each drive, and it fills the
        /// location column.
        /// </summary>
        private string sCheckFolderPath = @"Windows\Fonts";
        /// <summary>
        /// The IN list is left open here; Load appends the quoted software names and the closing
        /// parenthesis.
        /// </summary>
        private string sAddFontDataSQL = "SELECT * FROM TB_FONT_DATA WHERE F_SW_GROUP not in('LICENSE',";
        /// <summary>
        /// True while the save dialog runs, so pbtnSaveResult_MouseLeave does not switch the button
        /// image back to normal in the middle of the save.
        /// </summary>
        private bool bCheckClick = false;
        /// <summary>
        /// Shared by both list loaders and never reset, so numbering continues from the licence
        /// rows into the others. It counts every row read, shown or not.
        /// </summary>
        private int iCnt = 0;

        /// <summary>
        /// Lower-cased file names of fonts deleted in this form's lifetime; the registry cleanup in
        /// pbtnFontDelete_Click compares value data against it, and the list keeps growing across
        /// clicks.
        /// </summary>
        public List<string> lsDelFont = new List<string>();
        public List<string> lsDelValue = new List<string>();

        #endregion

        #region 생성자
        /// <summary>
        /// 생성자 생성 시 UI초기화 호출
        /// </summary>
        public AddFontInfoForm()
        {
            // Builds the controls declared in the designer part, including the ListView columns
            // the loaders fill by position.
            InitializeComponent();
        }
        #endregion

        #region Form Load Event 생성
        /// <summary>
        /// Form 로드 시 OS별 폰트 설치경로 체크후 DB에 있는 추가설치폰트 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddFontInfoForm_Load(object sender, EventArgs e)
        {
            // GetDriveInfo returns a root such as "C:\", giving "c:\windows\fonts" here; if no
            // drive is found it returns "", and the result is just "windows\fonts".
            sSysFontPath = (GetDriveInfo() + sCheckFolderPath).ToLower();
            sAppStartPath = Application.StartupPath;
            // Formats the template in place, so the field holds the final connection string from
            // here on.
            sSQLiteConn = string.Format(sSQLiteConn, sAppStartPath);
                        
            string strAddFontReSQL = sAddFontDataSQL;
            // Appends each software name as a quoted SQL literal after 'LICENSE', with single
            // quotes doubled and null taken as empty. For ["A", "B'C"] the tail becomes "not
            // in('LICENSE','A','B''C')".
            for (int i = 0; i < crF.mF.lsInstSW.Count; i++)
            {
                strAddFontReSQL = strAddFontReSQL + "'" + (crF.mF.lsInstSW[i] ?? "").Replace("'", "''") + "'";

                // A comma follows every entry but the last; the last entry is followed by the
                // closing parenthesis instead.
                if (i < crF.mF.lsInstSW.Count - 1)
                {
                    strAddFontReSQL += ",";
                }
                else if (i == crF.mF.lsInstSW.Count - 1)
                {
                    strAddFontReSQL += ")";
                }
            }
            // Runs first so the red licence rows take the first numbers, 00001 upward, before the
            // other rows continue the same iCnt sequence.
            SelectAddLicFontInfo();
            SelectAddFontInfo(strAddFontReSQL);   
        }
        #endregion

        #region Listview Click Event Method
        /// <summary>
        /// 선택한 컬럼으로 Listview 순서 재배열
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvAddFontInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 is the checkbox column with an empty header; clicks on it do not sort.
            if (e.Column == 0)
            {
                return;
            }

            // Strips any arrow this column already shows, so toggling does not pile up markers
            // such as " ▼ ▲".
            lvAddFontInfo.Columns[e.Column].Text = lvAddFontInfo.Columns[e.Column].Text.Replace(" ▼", "");
            lvAddFontInfo.Columns[e.Column].Text = lvAddFontInfo.Columns[e.Column].Text.Replace(" ▲", "");

            // The list keeps one Sorting state for all columns, so the first click on any column,
            // or a click after an ascending sort, sorts descending; the next click sorts
            // ascending.
            if (lvAddFontInfo.Sorting == SortOrder.Ascending || lvAddFontInfo.Sorting == SortOrder.None)
            {

                // The comparer gets the column index and a direction string; Sorting is set
                // afterwards, and the explicit Sort call below applies the new order.
                lvAddFontInfo.ListViewItemSorter = new ListviewItemComparer(e.Column, "desc");
                lvAddFontInfo.Sorting = SortOrder.Descending;

                lvAddFontInfo.Columns[e.Column].Text = lvAddFontInfo.Columns[e.Column].Text + " ▼";
            }
            else
            {
                lvAddFontInfo.ListViewItemSorter = new ListviewItemComparer(e.Column, "asc");
                lvAddFontInfo.Sorting = SortOrder.Ascending;

                lvAddFontInfo.Columns[e.Column].Text = lvAddFontInfo.Columns[e.Column].Text + " ▲";
            }
            lvAddFontInfo.Sort();
        }
        #endregion

        /// <summary>
        /// Dragging the 10×10 grip in the bottom-right corner sets the form size to the cursor
        /// position in client coordinates: the cursor at (700, 500) makes the form 700×500. The
        /// designer's MinimumSize of 600×450 keeps it from shrinking below that.
        /// </summary>
        private void pbResize_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // PointToClient gives the cursor position relative to the form's top-left corner,
                // which is why X and Y can be used directly as width and height.
                this.Size = new Size(this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
                // Forces a repaint so the anchored border labels and controls redraw at the new
                // size.
                this.Invalidate();
            }
        }

        private void btnAddFontInfoFormClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        #region 드라이브 정보 조회

        /// <summary>
        /// 시스템 드라이브 정보 가져오기
        /// </summary>
        /// <returns></returns>
        public string GetDriveInfo()
        {
            // Returns the root of the first ready drive that has a Windows\Fonts folder, e.g.
            // "C:\". Drives that are not ready, such as empty removable drives, are skipped so
            // their folders are not probed.
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            string sDirectoryPath = "";
            foreach (DriveInfo d in allDrives)
            {
                if (d.IsReady == true)
                {
                    DirectoryInfo di = new DirectoryInfo(d.Name + this.sCheckFolderPath);
                    if (di.Exists == true)
                    {
                        sDirectoryPath = d.Name;
                        break;
                    }
                }
            }

            // No drive matched: an error dialog is shown and the empty string is still returned,
            // so the caller goes on with a path that has no drive.
            if (sDirectoryPath == "")
            {
                MessageYForm mForm = new MessageYForm();
                mForm.lbMsgTitleText.Text = "오류 - 내 PC 폰트 점검기";
                mForm.lbMsgData.Text = "시스템드라이브를 찾을 수 없습니다.";
                mForm.ShowDialog();

            }

            return sDirectoryPath;
        }


        #endregion

        #region Checked List View Control Methods

        /// <summary>
        /// 기본 추가설치폰트 라이선스 조회
        /// </summary>
        public void SelectAddLicFontInfo()
        {
            // Each call opens and closes its own connection through the using block.
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(this.sSQLiteConn))
            {
                sqlite_conn.Open();
                // COLLATE NOCASE matches the group in any letter case, but the check below adds
                // only rows whose group is exactly "LICENSE"; rows in other cases still move iCnt
                // on, which leaves gaps in the numbering.
                SQLiteCommand sqlite_cmd = new SQLiteCommand("SELECT * FROM TB_FONT_DATA WHERE F_SW_GROUP = 'LICENSE' COLLATE NOCASE", sqlite_conn);
                SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();

                while (sqlite_datareader.Read() == true)
                {
                    // Incremented before the group check, so the number reflects every row read so
                    // far, not only rows added.
                    iCnt++;
                    if (sqlite_datareader["F_SW_GROUP"].ToString() == "LICENSE")
                    {
                        ListViewItem lvItem = new ListViewItem("");
                        // D5 pads to five digits: iCnt 7 shows as "00007". The subitem order must
                        // follow the designer's column order, because the CSV export reads columns
                        // 2–5 by index.
                        lvItem.SubItems.Add(iCnt.ToString("D5"));

                        lvItem.SubItems.Add(sqlite_datareader["F_FONT_NAME"].ToString());
                        lvItem.SubItems.Add(sqlite_datareader["F_FONT_FILE_NAME"].ToString());
                        lvItem.SubItems.Add(sqlite_datareader["F_FONT_COPYRIGHT"].ToString());
                        lvItem.SubItems.Add(this.sSystemDrive + sCheckFolderPath);

                        // Red marks the licence-sensitive fonts, matching the note shown in
                        // lbGuideRedFont.
                        lvItem.ForeColor = Color.Red;

                        lvAddFontInfo.Items.Add(lvItem);
                    }
                }

                sqlite_datareader.Close();

            }
        }

        /// <summary>
        /// 추가설치폰트 정보 조회
        /// </summary>
        /// <param name="sSQL"></param>
        public void SelectAddFontInfo(string sSQL)
        {
            // Runs the query built in Load, which leaves out the LICENSE group and the
            // installed-software groups; the red colour is not set here, so these rows use the
            // default colour.
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(this.sSQLiteConn))
            {
                sqlite_conn.Open();
                SQLiteCommand sqlite_cmd = new SQLiteCommand(sSQL, sqlite_conn);
                SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader();

                while (sqlite_datareader.Read() == true)
                {
                    iCnt++;
                    // Skips rows whose group is exactly "LICENSE"; iCnt has already been
                    // incremented above, so a skipped row still uses up a number.
                    if (sqlite_datareader["F_SW_GROUP"].ToString() != "LICENSE")
                    {
                        ListViewItem lvItem = new ListViewItem("");
                        lvItem.SubItems.Add(iCnt.ToString("D5"));

                        lvItem.SubItems.Add(sqlite_datareader["F_FONT_NAME"].ToString());
                        lvItem.SubItems.Add(sqlite_datareader["F_FONT_FILE_NAME"].ToString());
                        lvItem.SubItems.Add(sqlite_datareader["F_FONT_COPYRIGHT"].ToString());
                        lvItem.SubItems.Add(this.sSystemDrive + sCheckFolderPath);

                        lvAddFontInfo.Items.Add(lvItem);
                    }
                }

                sqlite_datareader.Close();

            }
        }        
        #endregion

        #region DB Control Methods
        /// <summary>
        /// Runs one SQL statement in its own transaction and commits it; the statement text is
        /// written to log.txt first, before it runs.
        /// </summary>
        public void DeleteFontInfo(string sSQLData)
        {
            using (SQLiteConnection connection = new SQLiteConnection(sSQLiteConn))
            {
                connection.Open();
                // Logged before execution, so the statement reaches the log even if
                // ExecuteNonQuery throws.
                AddLogData(sSQLData);
                using (var cmdUpdate = connection.CreateCommand())
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        cmdUpdate.Transaction = transaction;
                        cmdUpdate.CommandText = sSQLData;
                        cmdUpdate.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }

                connection.Close();
            }
        }

        #endregion

        #region 폰트 제어 Methods

        /// <summary>
        /// Checks every row, including the red licence rows.
        /// </summary>
        private void pbtnFontAllCheck_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in lvAddFontInfo.Items)
            {
                lv.Checked = true;
            }
        }

        /// <summary>
        /// Unchecks every checked row; rows that are already unchecked are left untouched.
        /// </summary>
        private void pbtnFontReCheck_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in lvAddFontInfo.Items)
            {
                if (lv.Checked == true)
                {
                    lv.Checked = false;
                }
            }
        }

        /// <summary>
        /// Exports every row of the list, checked or not, to a CSV file the user picks; an existing
        /// file is deleted first so that the Append below starts from an empty file.
        /// </summary>
        private void pbtnSaveResult_Click(object sender, EventArgs e)
        {
            bCheckClick = true;
            bool bFileExist = false;
            // Resets the button image at once, because the modal dialog can open before the
            // mouse-up handler has run.
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_normal;
            SaveFileDialog sfd = new SaveFileDialog();
            // AutoUpgradeEnabled false makes the dialog use the older Windows file dialog instead
            // of the Vista-style one.
            sfd.AutoUpgradeEnabled = false;  // auto upgrade 시 Save 시 덤프 문제 방지.
            sfd.RestoreDirectory = true;// 이전에 저장된 정보를 가지고 있지않는다.

            sfd.Filter = "csv (*.csv)|*.csv";
            sfd.FilterIndex = 0;

            string sFileName = "";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                sFileName = sfd.FileName;

                FileInfo fi = new FileInfo(sFileName);
                // bFileExist chooses the branch below: false writes a new file, true deletes the
                // old one first. It stays false when the dialog is cancelled.
                if (fi.Exists == true)
                {
                    bFileExist = true;
                }
                else
                {
                    bFileExist = false;
                }
            }
            if (bFileExist == false)
            {
                // sFileName stays empty when the dialog is cancelled, and then nothing is written.
                if (sFileName != "")
                {

                    // FileMode.Append creates the file when it does not exist; the first two lines
                    // are the title and the check date in column 5.
                    FileStream stream = new FileStream(sFileName, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(stream, Encoding.Default);
                    sw.WriteLine("추가설치폰트 점검 결과");
                    sw.WriteLine(",,,점검일자," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sw.WriteLine("No.,폰트명,파일명,제작업체,발견장소");
                    for (int i = 0; i < lvAddFontInfo.Items.Count; i++)
                    {
                        // The first field is the row's position in the current sort, not its "No."
                        // subitem. A row with name "Foo, Inc" gives 1,A,a.ttf,"Foo,
                        // Inc",C:\Windows\Fonts — the comma is kept inside one quoted field. The
                        // location field is written without CsvField.
                        sw.WriteLine((i + 1).ToString() + "," + CsvField(lvAddFontInfo.Items[i].SubItems[2].Text) + "," + CsvField(lvAddFontInfo.Items[i].SubItems[3].Text) + "," + CsvField(lvAddFontInfo.Items[i].SubItems[4].Text) + "," + lvAddFontInfo.Items[i].SubItems[5].Text);
                    }
                    sw.Close();
                    stream.Close();
                    MessageYForm mForm = new MessageYForm();
                    mForm.lbMsgTitleText.Text = "저장완료 - 내 PC 폰트 점검기";
                    mForm.lbMsgData.Text = "저장이 완료되었습니다.";
                    mForm.ShowDialog();
                }

            }
            else
            {
                // The file exists here; it is removed so that Append starts from an empty file.
                // A file open in another program cannot be removed, and then nothing is written.
                try
                {
                    // An IOException here shows a file-in-use message and returns at once, after
                    // clearing bCheckClick.
                    File.Delete(sFileName);
                }
                catch (IOException)
                {
                    MessageYForm mUseForm = new MessageYForm();
                    mUseForm.lbMsgTitleText.Text = "저장 - 사용중인 파일";
                    mUseForm.lbMsgData.Text = "'" + Path.GetFileName(sFileName) + "' 파일을 사용 중이기 때문에\n저장이 불가능합니다.";
                    mUseForm.ShowDialog();
                    bCheckClick = false;
                    return;
                }
                if (sFileName != "")
                {

                    // Same file layout as the new-file branch above, written to the now empty
                    // path.
                    FileStream stream = new FileStream(sFileName, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(stream, Encoding.Default);
                    sw.WriteLine("추가설치폰트 점검 결과");
                    sw.WriteLine(",,,점검일자," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sw.WriteLine("No.,폰트명,파일명,제작업체,발견장소");
                    for (int i = 0; i < lvAddFontInfo.Items.Count; i++)
                    {
                        sw.WriteLine((i + 1).ToString() + "," + CsvField(lvAddFontInfo.Items[i].SubItems[2].Text) + "," + CsvField(lvAddFontInfo.Items[i].SubItems[3].Text) + "," + CsvField(lvAddFontInfo.Items[i].SubItems[4].Text) + "," + lvAddFontInfo.Items[i].SubItems[5].Text);
                    }
                    sw.Close();
                    stream.Close();
                }
                MessageYForm mForm = new MessageYForm();
                mForm.lbMsgTitleText.Text = "저장완료 - 내 PC 폰트 점검기";
                mForm.lbMsgData.Text = "저장이 완료되었습니다.";
                mForm.ShowDialog();
            }
            // Cleared only after the completion message is closed, so the button image stays as
            // set during the whole save.
            bCheckClick = false;
        }

        /// <summary>
        /// Deletes each checked font after one confirmation: it unloads the font resource, deletes
        /// the file, deletes its TB_FONT_DATA rows, and removes the row from the list. It then
        /// clears matching font values in the registry. Any exception that escapes is shown and
        /// logged by the outer catch.
        /// </summary>
        private void pbtnFontDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int iCheckCnt = 0;
                foreach (ListViewItem lvChk in lvAddFontInfo.Items)
                {
                    if (lvChk.Checked == true)
                        iCheckCnt++;
                }

                // With nothing checked no confirmation is shown; the else branch asks the user to
                // select fonts.
                if (iCheckCnt > 0)
                {
                    MessageDeleteForm dForm = new MessageDeleteForm();

                    Point location = this.Location;


                    dForm.StartPosition = FormStartPosition.Manual;
                    // Message dialogs are placed 135 and 137 pixels in from the form's top-left
                    // corner, so they appear over this form; every dialog in this method uses the
                    // same offset.
                    dForm.Location = new Point(location.X + 135, location.Y + 137);
                    dForm.TopMost = true;

                    if (dForm.ShowDialog() == DialogResult.OK)
                    {
                        int iDelCnt = 0;
                        // Walks a copy, so that removing a row below does not skip the next one.
                        foreach (ListViewItem lv in new System.Collections.ArrayList(lvAddFontInfo.Items))
                        {
                            if (lv.Checked == true)
                            {
                                #region 폰트삭제
                                // The path is sSystemDrive, then sSysFontPath, then "\" and the
                                // file name subitem. With sSystemDrive empty and sSysFontPath
                                // "c:\windows\fonts", the file "a.ttf" gives
                                // "c:\windows\fonts\a.ttf".
                                string sDelFontFilePath = this.sSystemDrive + sSysFontPath + @"\" + lv.SubItems[3].Text;

                                // Both outcomes of DeleteFont lead to the same file deletion
                                // below, so a font resource that cannot be unloaded does not stop
                                // the attempt to delete the file.
                                bool bDeleteOk = DeleteFont(sDelFontFilePath);
                                if (bDeleteOk == true)
                                {
                                    FileInfo fi = new FileInfo(sDelFontFilePath);

                                    // A file that is already gone is skipped silently: it is not
                                    // counted, and its database rows and list row stay.
                                    if (fi.Exists == true)
                                    {
                                        iDelCnt++;
                                        // Clears the read-only attribute first, because
                                        // FileInfo.Delete throws on a read-only file.
                                        fi.IsReadOnly = false;
                                        try
                                        {
                                            fi.Delete();
                                            // Recorded in lower case because the registry cleanup
                                            // lowercases the value data before looking it up in
                                            // this list.
                                            lsDelFont.Add(lv.SubItems[3].Text.ToLower());

                                            // Deletes every database row with this file name,
                                            // since the condition matches on the file name alone;
                                            // single quotes are doubled to keep the name a valid
                                            // SQL literal.
                                            string strDelDB = "DELETE FROM TB_FONT_DATA WHERE F_FONT_FILE_NAME='" + lv.SubItems[3].Text.Replace("'", "''") + "'";

                                            DeleteFontInfo(strDelDB);

                                            // Uses the row's current Index, which changes as
                                            // earlier rows are removed; that is why the loop walks
                                            // a copy of the collection.
                                            lvAddFontInfo.Items.RemoveAt(lv.Index);
                                        }
                                        catch (Exception)
                                        {
                                            // The count was raised before the attempt, so a failed
                                            // delete takes it back; the message names the file and
                                            // asks for a restart.
                                            iDelCnt = iDelCnt - 1;
                                            MessageYForm mForm = new MessageYForm();



                                            mForm.StartPosition = FormStartPosition.Manual;
                                            mForm.Location = new Point(location.X + 135, location.Y + 137);
                                            mForm.TopMost = true;

                                            mForm.lbMsgTitleText.Text = "삭제 - 사용중인 폰트";
                                            mForm.lbMsgData.Text = "'" + lv.SubItems[3].Text + "' 파일을 사용 중이기 때문에\n폰트 파일 삭제가 불가능합니다.\nPC를 재시작하시어 폰트를 삭제하세요.";
                                            mForm.ShowDialog();
                                        }
                                    }

                                }
                                else
                                {
                                    FileInfo fi = new FileInfo(sDelFontFilePath);

                                    if (fi.Exists == true)
                                    {
                                        // Same steps as the branch above, taken when the font
                                        // resource was not unloaded.
                                        iDelCnt++;
                                        fi.IsReadOnly = false;
                                        try
                                        {
                                            fi.Delete();
                                            lsDelFont.Add(lv.SubItems[3].Text.ToLower());

                                            string strDelDB = "DELETE FROM TB_FONT_DATA WHERE F_FONT_FILE_NAME='" + lv.SubItems[3].Text.Replace("'", "''") + "'";

                                            DeleteFontInfo(strDelDB);

                                            lvAddFontInfo.Items.RemoveAt(lv.Index);
                                        }
                                        catch (Exception)
                                        {
                                            iDelCnt = iDelCnt - 1;
                                            MessageYForm mForm = new MessageYForm();



                                            mForm.StartPosition = FormStartPosition.Manual;
                                            mForm.Location = new Point(location.X + 135, location.Y + 137);
                                            mForm.TopMost = true;

                                            mForm.lbMsgTitleText.Text = "삭제 - 사용중인 폰트";
                                            mForm.lbMsgData.Text = "'" + lv.SubItems[3].Text + "' 파일을 사용 중이기 때문에\n폰트 파일 삭제가 불가능합니다.\nPC를 재시작하시어 폰트를 삭제하세요.";
                                            mForm.ShowDialog();
                                        }
                                    }
                                }
                                #endregion
                            }
                        }

                        // The registry is touched only if at least one file was deleted in this
                        // click; the count shown afterwards is that same number.
                        if (iDelCnt > 0)
                        {
                            /*2017-05-188 폰트삭제 버그에 대한 아래 수정
                             * 해당파일을 딜리트하지만 썸네일이 레지스트리에 딜리트가 안되서 폴더가 깨지는 오류
                             * */


                            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey("Microsoft", true).OpenSubKey("Windows NT", true).OpenSubKey("CurrentVersion", true).OpenSubKey("Fonts", true);

                            // Each value under the machine's Fonts key maps a font's display name
                            // to its file. Values whose lower-cased data equals a deleted file
                            // name, such as "a.ttf", are removed; data holding a full path does
                            // not match.
                            foreach (string name in key.GetValueNames())
                            {
                                string value = key.GetValue(name).ToString().ToLower();
                                if (lsDelFont.IndexOf(value) > -1)
                                {
                                    key.DeleteValue(name);
                                }
                            }

                            MessageYForm mForm = new MessageYForm();
                            // The form's location is read again because it may have moved while
                            // the earlier dialogs were open.
                            location = this.Location;


                            mForm.StartPosition = FormStartPosition.Manual;
                            mForm.Location = new Point(location.X + 135, location.Y + 137);
                            mForm.TopMost = true;

                            mForm.lbMsgTitleText.Text = "삭제완료";
                            mForm.lbMsgData.Text = iDelCnt.ToString() + " 개 폰트를 삭제하였습니다.";
                            mForm.ShowDialog();
                        }
                    }
                }
                else
                {
                    MessageYForm mForm = new MessageYForm();

                    Point location = this.Location;


                    mForm.StartPosition = FormStartPosition.Manual;
                    mForm.Location = new Point(location.X + 135, location.Y + 137);
                    mForm.TopMost = true;

                    mForm.lbMsgTitleText.Text = "주의";
                    mForm.lbMsgData.Text = "삭제하실 폰트를 선택해주세요.";
                    mForm.ShowDialog();

                }

            }
            catch (Exception ex)
            {
                // Catches whatever escapes the steps above, including a failure to open the
                // registry key for writing, and both shows and logs the message.
                MessageYForm mForm = new MessageYForm();

                Point location = this.Location;


                mForm.StartPosition = FormStartPosition.Manual;
                mForm.Location = new Point(location.X + 135, location.Y + 137);
                mForm.TopMost = true;

                mForm.lbMsgTitleText.Text = "오류";
                mForm.lbMsgData.Text = ex.Message;
                AddLogData(ex.Message);
                mForm.ShowDialog();
            }
        }

        /// <summary>
        /// Quotes a CSV field that holds a comma or a quote, doubling its quotes, so that it stays
        /// one column.
        /// </summary>
        private static string CsvField(string sField)
        {
            // Only commas and double quotes trigger quoting: `Foo "X"` becomes `"Foo ""X"""`,
            // while `Foo X` is returned unchanged.
            if (sField.IndexOf(',') > -1 || sField.IndexOf('"') > -1)
            {
                return "\"" + sField.Replace("\"", "\"\"") + "\"";
            }
            return sField;
        }

        /// <summary>
        /// Add LOG
        /// </summary>
        /// <param name="strLog"></param>
        public void AddLogData(string strLog)
        {
            // "log.txt" is a relative path, so it resolves against the process's current
            // directory; each call appends one line "text - yyyy-MM-dd HH:mm:ss".
            FileStream stream = new FileStream("log.txt", FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(stream, Encoding.Default);
            sw.WriteLine(strLog + " - " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.Close();
            stream.Close();
        }

        #region 폰트삭제 Font Remove
        /// <summary>
        /// Returns true only when RemoveFontResource returned non-zero and the last Win32 error
        /// reads 0; an exception is shown and logged, and the result stays false.
        /// </summary>
        public bool DeleteFont(string sPath)
        {
            bool bDeleteOk = false;

            try
            {
                int iFontResult = RemoveFontResource(sPath);

                // The error code is read before the return value so that no other call can
                // overwrite it between the P/Invoke and this check.
                if (Marshal.GetLastWin32Error() != 0)
                {
                    //삭제 오류
                    bDeleteOk = false;
                }
                else
                {
                    // RemoveFontResource returns zero when it does not remove the resource.
                    if (iFontResult == 0)
                    {
                        bDeleteOk = false;
                    }
                    else
                    {
                        bDeleteOk = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageYForm mForm = new MessageYForm();
                mForm.lbMsgTitleText.Text = "오류 - 내 PC 폰트 점검기";
                mForm.lbMsgData.Text = ex.Message;
                AddLogData(ex.Message);
                mForm.ShowDialog();
            }
            return bDeleteOk;
        }
        #endregion

        #region 파일잠금 확인
        /// <summary>
        /// Tries to open the file until it opens or the attempts run out, one attempt per second;
        /// secondsToWait 0 means no limit and no pause. Example: with 3 and a file held open, three
        /// attempts fail, and true is shown and returned.
        /// </summary>
        public static bool IsFileLocked(string filePath, int secondsToWait)
        {
            bool isLocked = true;
            int i = 0;

            while (isLocked && ((i < secondsToWait) || (secondsToWait == 0)))
            {
                try
                {
                    using (File.Open(filePath, FileMode.Open)) { }
                    return false;
                }
                catch (IOException e)
                {
                    // The mask (1 << 16) - 1, that is 65535, keeps the low 16 bits of the HRESULT,
                    // where the Win32 error code sits; only codes 32 and 33 count as locked.
                    var errorCode = Marshal.GetHRForException(e) & ((1 << 16) - 1);
                    // Any other IOException sets isLocked to false, which ends the loop, so the
                    // method reports the file as not locked.
                    isLocked = errorCode == 32 || errorCode == 33;
                    i++;

                    // A new unsignalled event waited on for 1000 ms acts as a one-second pause on
                    // the calling thread.
                    if (secondsToWait != 0)
                        new ManualResetEvent(false).WaitOne(1000);
                }
            }

            // The result is shown in a message box before it is returned.
            MessageBox.Show(isLocked.ToString());
            return isLocked;
        }
        #endregion

        #endregion


        #region Mouse Event Control
        /// <summary>
        /// Each image button has normal, hover and click images: a press shows the click image,
        /// hover and release show the hover image, and leaving shows the normal one.
        /// </summary>
        private void pbtnFontAllCheck_MouseDown(object sender, MouseEventArgs e)
        {
            pbtnFontAllCheck.Image = MyPCFontChecker.Properties.Resources.add_all_check_btn_click;
        }

        private void pbtnFontAllCheck_MouseHover(object sender, EventArgs e)
        {
            pbtnFontAllCheck.Image = MyPCFontChecker.Properties.Resources.add_all_check_btn_hover;
        }

        private void pbtnFontAllCheck_MouseLeave(object sender, EventArgs e)
        {
            pbtnFontAllCheck.Image = MyPCFontChecker.Properties.Resources.add_all_check_btn_normal;
        }

        private void pbtnFontAllCheck_MouseUp(object sender, MouseEventArgs e)
        {
            pbtnFontAllCheck.Image = MyPCFontChecker.Properties.Resources.add_all_check_btn_hover;
        }

        private void pbtnFontReCheck_MouseDown(object sender, MouseEventArgs e)
        {
            pbtnFontReCheck.Image = MyPCFontChecker.Properties.Resources.add_all_remove_btn_click;
        }

        private void pbtnFontReCheck_MouseHover(object sender, EventArgs e)
        {
            pbtnFontReCheck.Image = MyPCFontChecker.Properties.Resources.add_all_remove_btn_hover;
        }

        private void pbtnFontReCheck_MouseLeave(object sender, EventArgs e)
        {
            pbtnFontReCheck.Image = MyPCFontChecker.Properties.Resources.add_all_remove_btn_normal;
        }

        private void pbtnFontReCheck_MouseUp(object sender, MouseEventArgs e)
        {
            pbtnFontReCheck.Image = MyPCFontChecker.Properties.Resources.add_all_remove_btn_hover;
        }

        private void pbtnSaveResult_MouseDown(object sender, MouseEventArgs e)
        {
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_click;
        }

        private void pbtnSaveResult_MouseHover(object sender, EventArgs e)
        {
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_hover;
        }

        /// <summary>
        /// Leaves the image as it is while a save is running, because the save dialog can make the
        /// pointer leave the button.
        /// </summary>
        private void pbtnSaveResult_MouseLeave(object sender, EventArgs e)
        {
            if (bCheckClick == false)
            {
                pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_normal;
            }
        }

        /// <summary>
        /// Unlike the other buttons, release shows the normal image rather than the hover one.
        /// </summary>
        private void pbtnSaveResult_MouseUp(object sender, MouseEventArgs e)
        {
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_normal;
        }

        private void pbtnFontDelete_MouseDown(object sender, MouseEventArgs e)
        {
            pbtnFontDelete.Image = MyPCFontChecker.Properties.Resources.add_delete_btn_click;
        }

        private void pbtnFontDelete_MouseHover(object sender, EventArgs e)
        {
            pbtnFontDelete.Image = MyPCFontChecker.Properties.Resources.add_delete_btn_hover;
        }

        private void pbtnFontDelete_MouseLeave(object sender, EventArgs e)
        {
            pbtnFontDelete.Image = MyPCFontChecker.Properties.Resources.add_delete_btn_normal;
        }

        /// <summary>
        /// Release goes back to the normal image, like the save button.
        /// </summary>
        private void pbtnFontDelete_MouseUp(object sender, MouseEventArgs e)
        {
            pbtnFontDelete.Image = MyPCFontChecker.Properties.Resources.add_delete_btn_normal;
        }

        #endregion
    }
}
