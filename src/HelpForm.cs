/*
 * Shows fixed help on choosing programs, checking, the result lists, saving, deleting and closing;
 * with no system border, its X button closes it.
 */
using System;
using System.Windows.Forms;

namespace MyPCFontChecker
{
    /// <summary>
    /// Tells how to use the program.
    /// </summary>
    public class HelpForm : Form
    {
        private Label lbTitleBar;
        private Label lbTitleText;
        private Button btnTitleClose;
        private Label lbHelpData;

        public HelpForm()
        {
            InitializeComponent();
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
            this.lbHelpData = new System.Windows.Forms.Label();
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
            this.lbTitleText.Text = "도움말 - 내 PC 폰트 점검기";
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
            // lbHelpData
            // 
            this.lbHelpData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbHelpData.Location = new System.Drawing.Point(20, 65);
            this.lbHelpData.Name = "lbHelpData";
            this.lbHelpData.Size = new System.Drawing.Size(540, 300);
            this.lbHelpData.Text = "1. 라이선스를 갖고 계신 프로그램을 선택하세요. Windows OS는 필수항목입니다.\n\n" +
                "2. 점검시작 버튼을 누르면 C:\\Windows\\Fonts 폴더의 폰트를 선택된 프로그램들에 의해\n    설치된 폰트(기본설치폰트)와 그 외의 폰트(추가설치폰트)로 분류합니다.\n\n" +
                "3. 점검이 끝나면 확인 버튼을 눌러 점검결과를 확인하세요.\n    항목을 누르시면 폰트 목록을 보실 수 있습니다.\n\n" +
                "4. 폰트 목록은 저장 버튼으로 CSV 파일로 저장할 수 있습니다.\n\n" +
                "5. 추가설치폰트 목록에서 폰트를 선택한 후 삭제 버튼을 누르면 폰트가 삭제됩니다.\n    빨간색으로 표시된 폰트는 특히 세심한 확인이 필요합니다.\n\n" +
                "6. 프로그램을 종료하면 점검 결과는 삭제됩니다.";
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(223)))));
            this.ClientSize = new System.Drawing.Size(580, 380);
            this.Controls.Add(this.lbHelpData);
            this.Controls.Add(this.btnTitleClose);
            this.Controls.Add(this.lbTitleText);
            this.Controls.Add(this.lbTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HelpForm";
            this.ShowInTaskbar = false;
            this.Text = "도움말 - 내 PC 폰트 점검기";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
