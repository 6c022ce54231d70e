/*
 * Shows the font check's progress; other code fills its public controls and texts, and the hidden
 * pbtnResultOK, once shown, hands back to MainForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyPCFontChecker
{
    /// <summary>
    /// Shows that the font check runs. MainForm.SetStatusForm fills it on the UI thread when
    /// the check is done, and its OK then hands back to MainForm for the result.
    /// </summary>
    public class CheckStatusForm : Form
    {
        public MainForm mF;
        public string sGuideCompleteText = "폰트 점검이 완료되었습니다.\n확인 버튼을 눌러 결과를 확인하세요.";
        public string sCompleteText = "점검 완료";

        public ProgressBar pbStatus;
        public Label lbGuide;
        public Label lbStatus;
        public GroupBox gbStatus;
        public PictureBox pbtnResultOK;
        private Label lbTitleBar;
        private Label lbTitleText;

        public CheckStatusForm()
        {
            InitializeComponent();
        }

        private void pbtnResultOK_Click(object sender, EventArgs e)
        {
            // The form closes first, then mF, which must be set by now, ends the check and opens
            // the result.
            Close();
            mF.SetEndChecker();
            mF.ShowResultForm();
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.lbTitleBar = new System.Windows.Forms.Label();
            this.lbTitleText = new System.Windows.Forms.Label();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.lbGuide = new System.Windows.Forms.Label();
            this.pbtnResultOK = new System.Windows.Forms.PictureBox();
            this.gbStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnResultOK)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitleBar
            // 
            this.lbTitleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleBar.Location = new System.Drawing.Point(0, 0);
            this.lbTitleBar.Name = "lbTitleBar";
            this.lbTitleBar.Size = new System.Drawing.Size(330, 50);
            // 
            // lbTitleText
            // 
            this.lbTitleText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitleText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lbTitleText.Location = new System.Drawing.Point(15, 10);
            this.lbTitleText.Name = "lbTitleText";
            this.lbTitleText.Size = new System.Drawing.Size(300, 30);
            this.lbTitleText.Text = "점검 - 내 PC 폰트 점검기";
            this.lbTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.lbStatus);
            this.gbStatus.Controls.Add(this.pbStatus);
            this.gbStatus.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbStatus.Location = new System.Drawing.Point(15, 60);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(300, 60);
            this.gbStatus.Text = "점검 중";
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(210, 25);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(80, 20);
            this.lbStatus.Text = "점검 중...";
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(10, 25);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(190, 20);
            // 
            // lbGuide
            // 
            this.lbGuide.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGuide.Location = new System.Drawing.Point(15, 125);
            this.lbGuide.Name = "lbGuide";
            this.lbGuide.Size = new System.Drawing.Size(300, 40);
            this.lbGuide.Text = "선택된 프로그램의 폰트를 점검 중입니다.\n잠시만 기다려 주세요.";
            this.lbGuide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbtnResultOK
            // 
            this.pbtnResultOK.Image = MyPCFontChecker.Properties.Resources.ok_btn_normal;
            this.pbtnResultOK.Location = new System.Drawing.Point(120, 172);
            this.pbtnResultOK.Name = "pbtnResultOK";
            this.pbtnResultOK.Size = new System.Drawing.Size(90, 30);
            this.pbtnResultOK.Visible = false;
            this.pbtnResultOK.Click += new System.EventHandler(this.pbtnResultOK_Click);
            // 
            // CheckStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(223)))));
            this.ClientSize = new System.Drawing.Size(330, 215);
            this.Controls.Add(this.pbtnResultOK);
            this.Controls.Add(this.lbGuide);
            this.Controls.Add(this.gbStatus);
            this.Controls.Add(this.lbTitleText);
            this.Controls.Add(this.lbTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CheckStatusForm";
            this.ShowInTaskbar = false;
            this.Text = "점검 - 내 PC 폰트 점검기";
            this.gbStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbtnResultOK)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
