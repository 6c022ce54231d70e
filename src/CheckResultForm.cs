/*
 * Lists the check's result: on Load it counts the font table's rows for each program in
 * MainForm.lsInstSW, puts their sum first and the rest of the table last. A click on a row opens a
 * font list dialog over this form. Each count opens its own SQLite connection.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MyPCFontChecker
{
    /// <summary>
    /// The check's result: each chosen program and "■ 전체" with its number of fonts, and the
    /// number of additional fonts. A row opens its font list.
    /// </summary>
    public class CheckResultForm : Form
    {
        /// <summary>
        /// Must be set before Load, which reads its lsInstSW, sSQLiteConn and AddLogData.
        /// </summary>
        public MainForm mF;
        private string sAllSWText = "■ 전체";
        /// <summary>
        /// The click handler tells this row from the program rows by its exact text.
        /// </summary>
        private string sAddFontText = "■ 추가설치폰트";

        private Label lbTitleBar;
        private Label lbTitleText;
        private Button btnTitleClose;
        private Label lbGuide;
        private ListView lvResult;
        private ColumnHeader chSW;
        private ColumnHeader chFontNum;

        public CheckResultForm()
        {
            InitializeComponent();
        }

        private void CheckResultForm_Load(object sender, EventArgs e)
        {
            int iAllNum = 0;
            foreach (string sSW in mF.lsInstSW)
            {
                // COLLATE NOCASE ignores ASCII letter case, so a group stored as "windows os"
                // still counts for "Windows OS".
                int iNum = SelectFontCount("SELECT COUNT(*) FROM TB_FONT_DATA WHERE F_SW_GROUP = @swGroup COLLATE NOCASE", sSW);
                lvResult.Items.Add(new ListViewItem(new string[] { "■ " + sSW, iNum.ToString() }));
                iAllNum += iNum;
            }
            // The total row is inserted at index 0 once the loop has summed the counts: Windows OS
            // at 2 and Microsoft Office at 1 give 3.
            lvResult.Items.Insert(0, new ListViewItem(new string[] { sAllSWText, iAllNum.ToString() }));

            // Everything not listed under a chosen program: the LICENSE fonts, those of programs
            // not chosen and the unknown ones, as AddFontInfoForm lists them.
            int iAddNum = SelectFontCount("SELECT COUNT(*) FROM TB_FONT_DATA", null) - iAllNum;
            // With 8 rows in the table and 3 under the chosen programs, this row reads 5.
            lvResult.Items.Add(new ListViewItem(new string[] { sAddFontText, iAddNum.ToString() }));
        }

        private int SelectFontCount(string sSQL, string sSWNM)
        {
            using (SQLiteConnection conn = new SQLiteConnection(mF.sSQLiteConn))
            {
                conn.Open();
                mF.AddLogData(sSQL);
                SQLiteCommand cmd = new SQLiteCommand(sSQL, conn);
                if (sSWNM != null)
                {
                    cmd.Parameters.AddWithValue("@swGroup", sSWNM);
                }
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private void lvResult_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem lvItem = lvResult.GetItemAt(e.X, e.Y);
            // A click below the last row finds no item and opens nothing.
            if (lvItem == null)
            {
                return;
            }

            Form fFontInfo;
            if (lvItem.Text == sAddFontText)
            {
                AddFontInfoForm afF = new AddFontInfoForm();
                afF.crF = this;
                fFontInfo = afF;
            }
            else
            {
                NormalFontInfoForm nfF = new NormalFontInfoForm();
                nfF.crF = this;
                // The row text keeps its "■ " prefix; "■ 전체" takes this branch too.
                nfF.sInstallSWNM = lvItem.Text;
                nfF.sInstallSWNum = lvItem.SubItems[1].Text;
                fFontInfo = nfF;
            }
            fFontInfo.StartPosition = FormStartPosition.Manual;
            fFontInfo.Location = new Point(this.Location.X + 10, this.Location.Y + 10);
            // The dialog is modal, so this handler waits until the list closes.
            fFontInfo.ShowDialog();
        }

        private void btnTitleClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.lbTitleBar = new System.Windows.Forms.Label();
            this.lbTitleText = new System.Windows.Forms.Label();
            this.btnTitleClose = new System.Windows.Forms.Button();
            this.lbGuide = new System.Windows.Forms.Label();
            this.lvResult = new System.Windows.Forms.ListView();
            this.chSW = new System.Windows.Forms.ColumnHeader();
            this.chFontNum = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lbTitleBar
            // 
            this.lbTitleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleBar.Location = new System.Drawing.Point(0, 0);
            this.lbTitleBar.Name = "lbTitleBar";
            this.lbTitleBar.Size = new System.Drawing.Size(580, 50);
            // 
            // lbTitleText
            // 
            this.lbTitleText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitleText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lbTitleText.Location = new System.Drawing.Point(15, 10);
            this.lbTitleText.Name = "lbTitleText";
            this.lbTitleText.Size = new System.Drawing.Size(500, 30);
            this.lbTitleText.Text = "점검결과";
            this.lbTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTitleClose
            // 
            this.btnTitleClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.BorderSize = 0;
            this.btnTitleClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitleClose.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTitleClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnTitleClose.Location = new System.Drawing.Point(540, 10);
            this.btnTitleClose.Name = "btnTitleClose";
            this.btnTitleClose.Size = new System.Drawing.Size(30, 30);
            this.btnTitleClose.Text = "X";
            this.btnTitleClose.UseVisualStyleBackColor = false;
            this.btnTitleClose.Click += new System.EventHandler(this.btnTitleClose_Click);
            // 
            // lbGuide
            // 
            this.lbGuide.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGuide.Location = new System.Drawing.Point(15, 60);
            this.lbGuide.Name = "lbGuide";
            this.lbGuide.Size = new System.Drawing.Size(550, 20);
            this.lbGuide.Text = "항목을 누르시면 폰트 목록을 보실 수 있습니다.";
            // 
            // lvResult
            // 
            this.lvResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSW,
            this.chFontNum});
            this.lvResult.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lvResult.FullRowSelect = true;
            this.lvResult.Location = new System.Drawing.Point(15, 85);
            this.lvResult.MultiSelect = false;
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new System.Drawing.Size(550, 280);
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvResult_MouseClick);
            // 
            // chSW
            // 
            this.chSW.Text = "프로그램";
            this.chSW.Width = 400;
            // 
            // chFontNum
            // 
            this.chFontNum.Text = "폰트 수";
            this.chFontNum.Width = 120;
            // 
            // CheckResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(223)))));
            this.ClientSize = new System.Drawing.Size(580, 380);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.lbGuide);
            this.Controls.Add(this.btnTitleClose);
            this.Controls.Add(this.lbTitleText);
            this.Controls.Add(this.lbTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CheckResultForm";
            this.ShowInTaskbar = false;
            this.Text = "점검결과 - 내 PC 폰트 점검기";
            this.Load += new System.EventHandler(this.CheckResultForm_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
