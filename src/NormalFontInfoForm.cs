/*
 * Shows, in a borderless window, the fonts stored in a local SQLite database for one software
 * group, or for every group listed by the owning form, along with the drive where the Windows font
 * folder was found. On Load the connection string and system drive are set first, then rows are
 * read into the list view with a running number shared across groups. Column clicks toggle sorting
 * through ListviewItemComparer. The save button writes the rows to a CSV file in their current
 * display order. Title-area mouse handlers drag the window and a corner picture resizes it,
 * because the form has no border.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices; //반드시 추가
using System.IO;
using System.Data.SQLite;

namespace MyPCFontChecker
{
    public partial class NormalFontInfoForm : Form
    {
        #region 타이틀 폼 제어용

        /// <summary>
        /// Win32 calls used by the title-area handlers below to move this borderless form.
        /// </summary>
        [DllImport("user32.dll")] public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")] public static extern bool ReleaseCapture();

        /// <summary>
        /// The title text, logo and title bar share this same handler body, so a left drag on any
        /// of them moves the window. Capture is released first so that the clicked control does not
        /// keep the mouse.
        /// </summary>
        private void lbTitleText_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, 0xA1, 0x2, 0);
            }
        }

        private void pbTitleLogo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, 0xA1, 0x2, 0);
            }
        }

        private void lbTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, 0xA1, 0x2, 0);
            }
        }

        /// <summary>
        /// The pointer position in client coordinates becomes the new width and height, since the
        /// borderless client area starts at the form's corner. A pointer at (700, 500) gives a 700
        /// x 500 form, and MinimumSize keeps it from shrinking below 600 x 450.
        /// </summary>
        private void pbResize_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Size = new Size(PointToClient(MousePosition).X, PointToClient(MousePosition).Y);
        }

        #endregion

        /// <summary>
        /// Read only when sInstallSWNM is "■ 전체", to list every group through crF.mF.lsInstSW; in
        /// that case it must be set before the form loads.
        /// </summary>
        public CheckResultForm crF;
        /// <summary>
        /// Must be set before Load, which uses it for the heading label and the group filter and
        /// strips a leading "■ " from it unless it is the all-groups entry.
        /// </summary>
        public string sInstallSWNM;
        public string sInstallSWNum;
        public string sAppStartPath;
        /// <summary>
        /// Formatted once in Load with the startup folder. In this regular literal the four
        /// backslashes become two, so a startup path of C:\App gives Data
        /// Source=C:\App\\FSIData.db.
        /// </summary>
        public string sSQLiteConn = "Data Source={0}\\\\FSIData.db";
        public string sSystemDrive = "";
        /// <summary>
        /// Relative to a drive root: joined to a drive name such as C:\ it gives C:\Windows\Fonts.
        /// </summary>
        private string sCheckFolderPath = @"Windows\Fonts";
        public bool bCheckAllFont;
        /// <summary>
        /// Running row number, reset in Load and kept across SelectAddFontInfo calls so numbering
        /// continues from one group to the next. For example, three rows from one group are 00001
        /// to 00003 and the next group starts at 00004.
        /// </summary>
        private int iCnt;
        //저장 버튼 누름 상태
        private bool bCheckClick;

        public NormalFontInfoForm()
        {
            InitializeComponent();
            //초기 깜박임 원천 제거
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region 기본설치폰트

        /// <summary>
        /// Order matters: the connection string and system drive must be set before
        /// SelectAddFontInfo runs, because every row reads both.
        /// </summary>
        private void NormalFontInfoForm_Load(object sender, EventArgs e)
        {
            sAppStartPath = Application.StartupPath;
            sSQLiteConn = string.Format(sSQLiteConn, sAppStartPath);
            //시스템 드라이브 찾기
            sSystemDrive = GetDriveInfo();

            lbInstallSW.Text = sInstallSWNM + " - " + sInstallSWNum + " 개";

            iCnt = 0;
            //기본설치폰트
            if (sInstallSWNM == "■ 전체")
            {
                foreach(string value in crF.mF.lsInstSW)
                {
                    SelectAddFontInfo(value);
                }
            }
            else
            {
                // The marker is stripped so the value matches F_SW_GROUP, and the stripped name is
                // also what the CSV heading later shows.
                sInstallSWNM = sInstallSWNM.Replace("■ ", "");
                SelectAddFontInfo(sInstallSWNM);
            }

        }

        /// <summary>
        /// Column 0 is the hidden zero-width column and is ignored. The clicked header loses any
        /// arrow, then the list's single Sorting value picks the new direction: None or Ascending
        /// switches to descending, so the first click sorts descending.
        /// </summary>
        private void lvNormalFontInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0) { return; }

            lvNormalFontInfo.Columns[e.Column].Text = lvNormalFontInfo.Columns[e.Column].Text.Replace(" ▼", "");
            lvNormalFontInfo.Columns[e.Column].Text = lvNormalFontInfo.Columns[e.Column].Text.Replace(" ▲", "");

            if (lvNormalFontInfo.Sorting == SortOrder.Ascending || lvNormalFontInfo.Sorting == SortOrder.None)
            {
                lvNormalFontInfo.ListViewItemSorter = new ListviewItemComparer(e.Column, "desc");
                lvNormalFontInfo.Sorting = SortOrder.Descending;
                lvNormalFontInfo.Columns[e.Column].Text = lvNormalFontInfo.Columns[e.Column].Text + " ▼";
            }
            else
            {
                lvNormalFontInfo.ListViewItemSorter = new ListviewItemComparer(e.Column, "asc");
                lvNormalFontInfo.Sorting = SortOrder.Ascending;
                lvNormalFontInfo.Columns[e.Column].Text = lvNormalFontInfo.Columns[e.Column].Text + " ▲";
            }

            lvNormalFontInfo.Sort();

        }

        /// <summary>
        /// Returns the name of the first ready drive that has a Windows\Fonts folder, such as C:\.
        /// If no drive has one, an error dialog is shown and an empty string is returned, so the
        /// location column then shows only Windows\Fonts.
        /// </summary>
        public string GetDriveInfo()
        {
            DriveInfo[] drvDrives = DriveInfo.GetDrives();
            string sSystemDriveNM = "";
            foreach (DriveInfo drv in drvDrives)
            {
                if (drv.IsReady == true)
                {
                    string sSystemFolderNM = drv.Name + sCheckFolderPath;
                    DirectoryInfo diSystemFolder = new DirectoryInfo(sSystemFolderNM);

                    if (diSystemFolder.Exists == true)
                    { 
                        sSystemDriveNM = drv.Name;
                        break;
                    }
                }
            }
            //시스템드라이브 확인되지 않으면
            if (sSystemDriveNM == "")
            {
                MessageYForm mFrm = new MessageYForm();
                mFrm.lbMsgTitleText.Text = "오류 - 내 PC 폰트 점검기";
                mFrm.lbMsgData.Text = "시스템드라이브를 찾을 수 없습니다.";
                mFrm.ShowDialog();
            }

            return sSystemDriveNM;
        }

        /// <summary>
        /// Appends one list row for each TB_FONT_DATA record whose F_SW_GROUP equals sSWNM,
        /// ignoring case, after whatever is already in the list. It reads sSQLiteConn and
        /// sSystemDrive, so Load must have set them first.
        /// </summary>
        public void SelectAddFontInfo(string sSWNM)
        {
            using (SQLiteConnection conn = new SQLiteConnection(sSQLiteConn))
            {
                conn.Open();
                string sql = "SELECT * FROM TB_FONT_DATA WHERE F_SW_GROUP = @swGroup COLLATE NOCASE";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddWithValue("@swGroup", sSWNM);
                SQLiteDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    //번호
                    iCnt++;
                    // The item text fills the hidden first column, so SubItems 1 to 6 line up with
                    // the headers from No. through the location column.
                    ListViewItem lvi = new ListViewItem("");
                    // D5 pads the number to five digits, so the seventh row reads 00007.
                    lvi.SubItems.Add(iCnt.ToString("D5"));
                    //폰트명
                    lvi.SubItems.Add(rdr["F_FONT_NAME"].ToString());
                    //파일명
                    lvi.SubItems.Add(rdr["F_FONT_FILE_NAME"].ToString());
                    //제작업체
                    lvi.SubItems.Add(rdr["F_FONT_COPYRIGHT"].ToString());
                    //프로그램명
                    lvi.SubItems.Add(rdr["F_SW_GROUP"].ToString());
                    //발견장소
                    lvi.SubItems.Add(sSystemDrive + sCheckFolderPath);

                    lvNormalFontInfo.Items.Add(lvi);
                }
                rdr.Close();
            }
        }

        private void btnTitleClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// bCheckClick keeps the pressed image while the dialogs are open, because MouseLeave
        /// restores the normal image only when it is false.
        /// </summary>
        private void pbtnSaveResult_Click(object sender, EventArgs e)
        {
            //버튼 누른 상태 유지
            bCheckClick = true;

            bool bCheckFileYN = false;

            // The path is relative, so it resolves against the current working directory.
            string sBtnImagePath = Path.Combine("img", "bundle_save_btn_normal.png");
            // A copy is shown and the loaded image disposed, so that no click leaves the file open.
            using (Image imgFile = Image.FromFile(sBtnImagePath))
            {
                pbtnSaveResult.Image = new Bitmap(imgFile);
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AutoUpgradeEnabled = false;
            sfd.RestoreDirectory = true;
            sfd.Filter = "csv (*.csv)|*.csv";
            sfd.FilterIndex = 0;

            string sSavePath = "";
            // A cancelled dialog leaves sSavePath empty and bCheckFileYN false, so nothing is
            // written and no message is shown.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                sSavePath = sfd.FileName;
                FileInfo fInfo = new FileInfo(sSavePath);
                if (fInfo.Exists == true)
                {
                    bCheckFileYN = true;
                }
                else
                {
                    bCheckFileYN = false;
                }
            }

            if (bCheckFileYN == false)
            {
                if (sSavePath != "")
                {
                    // Append mode on a file that did not exist starts with it empty. The three
                    // header lines are the title with the group name, the check time and the
                    // column names.
                    FileStream fs = new FileStream(sSavePath, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.WriteLine("기본설치폰트 점검 결과," + sInstallSWNM);
                    sw.WriteLine(",,,,점검일자," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sw.WriteLine("No.,폰트명,파일명,제작업체,프로그램명,발견장소");
                    for (int i = 0; i < lvNormalFontInfo.Items.Count; i++)
                    {
                        string sPublisher = lvNormalFontInfo.Items[i].SubItems[4].Text;
                        // Commas in the maker text become spaces so they do not split the CSV
                        // field.
                        sPublisher = sPublisher.Replace(",", " ");

                        // Numbers follow the current display order, not the stored No. column.
                        // SubItems 2 to 6 are font, file, maker, program and location.
                        sw.WriteLine((i + 1).ToString() + "," +
                                    lvNormalFontInfo.Items[i].SubItems[2].Text + "," +
                                    lvNormalFontInfo.Items[i].SubItems[3].Text + "," +
                                    sPublisher + "," +
                                    lvNormalFontInfo.Items[i].SubItems[5].Text + "," +
                                    lvNormalFontInfo.Items[i].SubItems[6].Text);
                    }
                    // Closing the writer flushes its buffered text to the file before the
                    // completion message appears.
                    sw.Close();
                    fs.Close();

                    MessageYForm mFrm = new MessageYForm();
                    mFrm.lbMsgTitleText.Text = "저장완료 - 내 PC 폰트 점검기";
                    mFrm.lbMsgData.Text = "저장이 완료되었습니다.";
                    mFrm.ShowDialog();
                }
            }
            else
            {
                // A file open in another program cannot be removed, and then nothing is written.
                try
                {
                    // The existing file is deleted first, so the Append below writes into a fresh
                    // file rather than after the old content.
                    File.Delete(sSavePath);
                }
                catch (IOException)
                {
                    MessageYForm mUseFrm = new MessageYForm();
                    mUseFrm.lbMsgTitleText.Text = "저장 - 사용중인 파일";
                    mUseFrm.lbMsgData.Text = "'" + Path.GetFileName(sSavePath) + "' 파일을 사용 중이기 때문에\n저장이 불가능합니다.";
                    mUseFrm.ShowDialog();
                    bCheckClick = false;
                    return;
                }
                if (sSavePath != "")
                {
                    FileStream fs = new FileStream(sSavePath, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.WriteLine("기본설치폰트 점검 결과," + sInstallSWNM);
                    sw.WriteLine(",,,,점검일자," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sw.WriteLine("No.,폰트명,파일명,제작업체,프로그램명,발견장소");
                    for (int i = 0; i < lvNormalFontInfo.Items.Count; i++)
                    {
                        string sPublisher = lvNormalFontInfo.Items[i].SubItems[4].Text;
                        sPublisher = sPublisher.Replace(",", " ");

                        sw.WriteLine((i + 1).ToString() + "," +
                                    lvNormalFontInfo.Items[i].SubItems[2].Text + "," +
                                    lvNormalFontInfo.Items[i].SubItems[3].Text + "," +
                                    sPublisher + "," +
                                    lvNormalFontInfo.Items[i].SubItems[5].Text + "," +
                                    lvNormalFontInfo.Items[i].SubItems[6].Text);
                    }
                    sw.Close();
                    fs.Close();
                }

                MessageYForm mFrm = new MessageYForm();
                mFrm.lbMsgTitleText.Text = "저장완료 - 내 PC 폰트 점검기";
                mFrm.lbMsgData.Text = "저장이 완료되었습니다.";
                mFrm.ShowDialog();
            }

            //버튼 누른 상태 해제
            bCheckClick = false;
        }

        /// <summary>
        /// The four mouse handlers swap the button picture: the click image on press, the hover
        /// image on hover and on release, and the normal image on leave unless a save is in
        /// progress.
        /// </summary>
        private void pbtnSaveResult_MouseDown(object sender, MouseEventArgs e)
        {
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_click;
        }

        private void pbtnSaveResult_MouseHover(object sender, EventArgs e)
        {
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_hover;
        }

        private void pbtnSaveResult_MouseLeave(object sender, EventArgs e)
        {
            if (bCheckClick == false) { pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_normal; }
        }

        private void pbtnSaveResult_MouseUp(object sender, MouseEventArgs e)
        {
            pbtnSaveResult.Image = MyPCFontChecker.Properties.Resources.save_btn_hover;
        }

        #endregion
    }
}
