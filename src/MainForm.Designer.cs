using System;
using MyPCFontChecker.Properties;

namespace MyPCFontChecker
{
    partial class MainForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lbTitleBar = new System.Windows.Forms.Label();
            this.pbTitleLogo = new System.Windows.Forms.PictureBox();
            this.btnTitleHelp = new System.Windows.Forms.Button();
            this.btnTitleUnder = new System.Windows.Forms.Button();
            this.btnTitleClose = new System.Windows.Forms.Button();
            this.lbGuideTop = new System.Windows.Forms.Label();
            this.lbListBG = new System.Windows.Forms.Label();
            this.lbGuideBottom = new System.Windows.Forms.Label();
            this.pbtnFontCheckStart = new System.Windows.Forms.PictureBox();
            this.lbTitleText = new System.Windows.Forms.Label();
            this.lbDatabaseVer = new System.Windows.Forms.Label();
            this.lbCopyright = new System.Windows.Forms.Label();
            this.clbSWType = new MyPCFontChecker.MyCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontCheckStart)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitleBar
            // 
            this.lbTitleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleBar.Location = new System.Drawing.Point(1, 1);
            this.lbTitleBar.Name = "lbTitleBar";
            this.lbTitleBar.Size = new System.Drawing.Size(598, 49);
            this.lbTitleBar.TabIndex = 0;
            this.lbTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitleBar_MouseDown);
            // 
            // pbTitleLogo
            // 
            this.pbTitleLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.pbTitleLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbTitleLogo.Image")));
            this.pbTitleLogo.Location = new System.Drawing.Point(10, 10);
            this.pbTitleLogo.Name = "pbTitleLogo";
            this.pbTitleLogo.Size = new System.Drawing.Size(30, 30);
            this.pbTitleLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTitleLogo.TabIndex = 5;
            this.pbTitleLogo.TabStop = false;
            this.pbTitleLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTitleLogo_MouseDown);
            // 
            // btnTitleHelp
            // 
            this.btnTitleHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleHelp.FlatAppearance.BorderSize = 0;
            this.btnTitleHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitleHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnTitleHelp.Image")));
            this.btnTitleHelp.Location = new System.Drawing.Point(488, 10);
            this.btnTitleHelp.Name = "btnTitleHelp";
            this.btnTitleHelp.Size = new System.Drawing.Size(30, 30);
            this.btnTitleHelp.TabIndex = 6;
            this.btnTitleHelp.UseVisualStyleBackColor = false;
            this.btnTitleHelp.Click += new System.EventHandler(this.btnTitleHelp_Click);
            // 
            // btnTitleUnder
            // 
            this.btnTitleUnder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleUnder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleUnder.FlatAppearance.BorderSize = 0;
            this.btnTitleUnder.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleUnder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleUnder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleUnder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitleUnder.Image = ((System.Drawing.Image)(resources.GetObject("btnTitleUnder.Image")));
            this.btnTitleUnder.Location = new System.Drawing.Point(524, 10);
            this.btnTitleUnder.Name = "btnTitleUnder";
            this.btnTitleUnder.Size = new System.Drawing.Size(30, 30);
            this.btnTitleUnder.TabIndex = 7;
            this.btnTitleUnder.UseVisualStyleBackColor = false;
            this.btnTitleUnder.Click += new System.EventHandler(this.btnTitleUnder_Click);
            // 
            // btnTitleClose
            // 
            this.btnTitleClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.BorderSize = 0;
            this.btnTitleClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitleClose.Image = ((System.Drawing.Image)(resources.GetObject("btnTitleClose.Image")));
            this.btnTitleClose.Location = new System.Drawing.Point(560, 10);
            this.btnTitleClose.Name = "btnTitleClose";
            this.btnTitleClose.Size = new System.Drawing.Size(30, 30);
            this.btnTitleClose.TabIndex = 8;
            this.btnTitleClose.UseVisualStyleBackColor = false;
            this.btnTitleClose.Click += new System.EventHandler(this.btnTitleClose_Click);
            // 
            // lbGuideTop
            // 
            this.lbGuideTop.BackColor = System.Drawing.Color.Transparent;
            this.lbGuideTop.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGuideTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbGuideTop.Location = new System.Drawing.Point(60, 70);
            this.lbGuideTop.Name = "lbGuideTop";
            this.lbGuideTop.Size = new System.Drawing.Size(480, 80);
            this.lbGuideTop.TabIndex = 9;
            this.lbGuideTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbListBG
            // 
            this.lbListBG.BackColor = System.Drawing.Color.Gray;
            this.lbListBG.Location = new System.Drawing.Point(60, 170);
            this.lbListBG.Name = "lbListBG";
            this.lbListBG.Size = new System.Drawing.Size(480, 126);
            this.lbListBG.TabIndex = 11;
            // 
            // lbGuideBottom
            // 
            this.lbGuideBottom.BackColor = System.Drawing.Color.Transparent;
            this.lbGuideBottom.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGuideBottom.Location = new System.Drawing.Point(85, 315);
            this.lbGuideBottom.Name = "lbGuideBottom";
            this.lbGuideBottom.Size = new System.Drawing.Size(430, 35);
            this.lbGuideBottom.TabIndex = 12;
            this.lbGuideBottom.Text = " ";
            this.lbGuideBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbtnFontCheckStart
            // 
            this.pbtnFontCheckStart.BackColor = System.Drawing.Color.Transparent;
            this.pbtnFontCheckStart.Image = global::MyPCFontChecker.Properties.Resources.main_start_btn_normal;
            this.pbtnFontCheckStart.Location = new System.Drawing.Point(210, 363);
            this.pbtnFontCheckStart.Name = "pbtnFontCheckStart";
            this.pbtnFontCheckStart.Size = new System.Drawing.Size(180, 60);
            this.pbtnFontCheckStart.TabIndex = 14;
            this.pbtnFontCheckStart.TabStop = false;
            this.pbtnFontCheckStart.Click += new System.EventHandler(this.pbtnFontCheckStart_Click);
            this.pbtnFontCheckStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnFontCheckStart_MouseDown);
            this.pbtnFontCheckStart.MouseLeave += new System.EventHandler(this.pbtnFontCheckStart_MouseLeave);
            this.pbtnFontCheckStart.MouseHover += new System.EventHandler(this.pbtnFontCheckStart_MouseHover);
            // 
            // lbTitleText
            // 
            this.lbTitleText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitleText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lbTitleText.Location = new System.Drawing.Point(45, 10);
            this.lbTitleText.Name = "lbTitleText";
            this.lbTitleText.Size = new System.Drawing.Size(437, 30);
            this.lbTitleText.TabIndex = 55;
            this.lbTitleText.Text = "내 PC 폰트 점검기";
            this.lbTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitleText_MouseDown);
            // 
            // lbDatabaseVer
            // 
            this.lbDatabaseVer.BackColor = System.Drawing.Color.Transparent;
            this.lbDatabaseVer.Font = new System.Drawing.Font("맑은 고딕", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDatabaseVer.ForeColor = System.Drawing.Color.Gray;
            this.lbDatabaseVer.Location = new System.Drawing.Point(5, 430);
            this.lbDatabaseVer.Name = "lbDatabaseVer";
            this.lbDatabaseVer.Size = new System.Drawing.Size(260, 20);
            this.lbDatabaseVer.TabIndex = 82;
            this.lbDatabaseVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCopyright
            // 
            this.lbCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lbCopyright.Font = new System.Drawing.Font("맑은 고딕", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbCopyright.ForeColor = System.Drawing.Color.Gray;
            this.lbCopyright.Location = new System.Drawing.Point(265, 430);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.Size = new System.Drawing.Size(330, 20);
            this.lbCopyright.TabIndex = 81;
            this.lbCopyright.Text = "Copyrightⓒ2017 Example Foundation All Rights Reserved.";
            this.lbCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clbSWType
            // 
            this.clbSWType.AlternateColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.clbSWType.CheckOnClick = true;
            this.clbSWType.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.clbSWType.FormattingEnabled = true;
            this.clbSWType.Location = new System.Drawing.Point(61, 171);
            this.clbSWType.Name = "clbSWType";
            this.clbSWType.PrimaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.clbSWType.Size = new System.Drawing.Size(478, 124);
            this.clbSWType.TabIndex = 15;
            this.clbSWType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbSWType_ItemCheck);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.lbDatabaseVer);
            this.Controls.Add(this.lbCopyright);
            this.Controls.Add(this.lbTitleText);
            this.Controls.Add(this.clbSWType);
            this.Controls.Add(this.pbtnFontCheckStart);
            this.Controls.Add(this.lbGuideBottom);
            this.Controls.Add(this.lbListBG);
            this.Controls.Add(this.lbGuideTop);
            this.Controls.Add(this.btnTitleClose);
            this.Controls.Add(this.btnTitleUnder);
            this.Controls.Add(this.btnTitleHelp);
            this.Controls.Add(this.pbTitleLogo);
            this.Controls.Add(this.lbTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "내 PC 폰트 점검기";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontCheckStart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbTitleBar;
        private System.Windows.Forms.PictureBox pbTitleLogo;
        private System.Windows.Forms.Button btnTitleHelp;
        private System.Windows.Forms.Button btnTitleUnder;
        private System.Windows.Forms.Button btnTitleClose;
        private System.Windows.Forms.Label lbGuideTop;

        private System.Windows.Forms.Label lbListBG;
        private System.Windows.Forms.Label lbGuideBottom;
        private System.Windows.Forms.PictureBox pbtnFontCheckStart;
        private MyCheckedListBox clbSWType;
        private System.Windows.Forms.Label lbTitleText;
        private System.Windows.Forms.Label lbDatabaseVer;
        private System.Windows.Forms.Label lbCopyright;


    }
}
