namespace MyPCFontChecker
{
    partial class AddFontInfoForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddFontInfoForm));
            this.lbLineRight = new System.Windows.Forms.Label();
            this.lbLineBottom = new System.Windows.Forms.Label();
            this.lbLineLeft = new System.Windows.Forms.Label();
            this.lbLineTop = new System.Windows.Forms.Label();
            this.lbTitleText = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbGuideRedFont = new System.Windows.Forms.Label();
            this.lvAddFontInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.lbGuideLicense = new System.Windows.Forms.Label();
            this.pbtnFontDelete = new System.Windows.Forms.PictureBox();
            this.pbtnSaveResult = new System.Windows.Forms.PictureBox();
            this.pbtnFontReCheck = new System.Windows.Forms.PictureBox();
            this.pbtnFontAllCheck = new System.Windows.Forms.PictureBox();
            this.btnAddFontInfoFormClose = new System.Windows.Forms.Button();
            this.pbLogoImg = new System.Windows.Forms.PictureBox();
            this.pbResize = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnSaveResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontAllCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResize)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLineRight
            // 
            this.lbLineRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLineRight.BackColor = System.Drawing.Color.Black;
            this.lbLineRight.Location = new System.Drawing.Point(599, 0);
            this.lbLineRight.Name = "lbLineRight";
            this.lbLineRight.Size = new System.Drawing.Size(1, 450);
            this.lbLineRight.TabIndex = 80;
            // 
            // lbLineBottom
            // 
            this.lbLineBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLineBottom.BackColor = System.Drawing.Color.Black;
            this.lbLineBottom.Location = new System.Drawing.Point(0, 449);
            this.lbLineBottom.Name = "lbLineBottom";
            this.lbLineBottom.Size = new System.Drawing.Size(600, 1);
            this.lbLineBottom.TabIndex = 79;
            // 
            // lbLineLeft
            // 
            this.lbLineLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbLineLeft.BackColor = System.Drawing.Color.Black;
            this.lbLineLeft.Location = new System.Drawing.Point(0, 0);
            this.lbLineLeft.Name = "lbLineLeft";
            this.lbLineLeft.Size = new System.Drawing.Size(1, 450);
            this.lbLineLeft.TabIndex = 86;
            // 
            // lbLineTop
            // 
            this.lbLineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLineTop.BackColor = System.Drawing.Color.Black;
            this.lbLineTop.Location = new System.Drawing.Point(0, 0);
            this.lbLineTop.Name = "lbLineTop";
            this.lbLineTop.Size = new System.Drawing.Size(600, 1);
            this.lbLineTop.TabIndex = 85;
            // 
            // lbTitleText
            // 
            this.lbTitleText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitleText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lbTitleText.Location = new System.Drawing.Point(45, 10);
            this.lbTitleText.Name = "lbTitleText";
            this.lbTitleText.Size = new System.Drawing.Size(187, 30);
            this.lbTitleText.TabIndex = 83;
            this.lbTitleText.Text = "추가설치폰트 ";
            this.lbTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitleText_MouseDown);
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitle.Location = new System.Drawing.Point(1, 1);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(598, 49);
            this.lbTitle.TabIndex = 81;
            this.lbTitle.Text = "       ";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            // 
            // lbGuideRedFont
            // 
            this.lbGuideRedFont.AutoSize = true;
            this.lbGuideRedFont.Font = new System.Drawing.Font("맑은 고딕", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGuideRedFont.ForeColor = System.Drawing.Color.Red;
            this.lbGuideRedFont.Location = new System.Drawing.Point(193, 58);
            this.lbGuideRedFont.Name = "lbGuideRedFont";
            this.lbGuideRedFont.Size = new System.Drawing.Size(311, 12);
            this.lbGuideRedFont.TabIndex = 88;
            this.lbGuideRedFont.Text = "※ 빨간색으로 표시된 폰트는 요주의 폰트로 특히 세심한 확인이 필요합니다.";
            // 
            // lvAddFontInfo
            // 
            this.lvAddFontInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAddFontInfo.CheckBoxes = true;
            this.lvAddFontInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvAddFontInfo.FullRowSelect = true;
            this.lvAddFontInfo.GridLines = true;
            this.lvAddFontInfo.Location = new System.Drawing.Point(10, 91);
            this.lvAddFontInfo.Name = "lvAddFontInfo";
            this.lvAddFontInfo.Size = new System.Drawing.Size(580, 300);
            this.lvAddFontInfo.TabIndex = 87;
            this.lvAddFontInfo.UseCompatibleStateImageBehavior = false;
            this.lvAddFontInfo.View = System.Windows.Forms.View.Details;
            this.lvAddFontInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvAddFontInfo_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 22;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "No.";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "폰트명";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "파일명";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "제작업체";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "발견장소";
            this.columnHeader6.Width = 396;
            // 
            // lbGuideLicense
            // 
            this.lbGuideLicense.AutoSize = true;
            this.lbGuideLicense.Font = new System.Drawing.Font("맑은 고딕", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGuideLicense.ForeColor = System.Drawing.Color.Red;
            this.lbGuideLicense.Location = new System.Drawing.Point(193, 74);
            this.lbGuideLicense.Name = "lbGuideLicense";
            this.lbGuideLicense.Size = new System.Drawing.Size(292, 12);
            this.lbGuideLicense.TabIndex = 93;
            this.lbGuideLicense.Text = "※ 추가설치폰트는 라이선스 확인 후, 적절한 조치를 취하시길 바랍니다.";
            // 
            // pbtnFontDelete
            // 
            this.pbtnFontDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbtnFontDelete.Image = global::MyPCFontChecker.Properties.Resources.add_delete_btn_normal;
            this.pbtnFontDelete.Location = new System.Drawing.Point(234, 400);
            this.pbtnFontDelete.Name = "pbtnFontDelete";
            this.pbtnFontDelete.Size = new System.Drawing.Size(135, 42);
            this.pbtnFontDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtnFontDelete.TabIndex = 92;
            this.pbtnFontDelete.TabStop = false;
            this.pbtnFontDelete.Click += new System.EventHandler(this.pbtnFontDelete_Click);
            this.pbtnFontDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnFontDelete_MouseDown);
            this.pbtnFontDelete.MouseLeave += new System.EventHandler(this.pbtnFontDelete_MouseLeave);
            this.pbtnFontDelete.MouseHover += new System.EventHandler(this.pbtnFontDelete_MouseHover);
            this.pbtnFontDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnFontDelete_MouseUp);
            // 
            // pbtnSaveResult
            // 
            this.pbtnSaveResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtnSaveResult.Image = global::MyPCFontChecker.Properties.Resources.save_btn_normal;
            this.pbtnSaveResult.Location = new System.Drawing.Point(530, 56);
            this.pbtnSaveResult.Name = "pbtnSaveResult";
            this.pbtnSaveResult.Size = new System.Drawing.Size(60, 30);
            this.pbtnSaveResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtnSaveResult.TabIndex = 91;
            this.pbtnSaveResult.TabStop = false;
            this.pbtnSaveResult.Click += new System.EventHandler(this.pbtnSaveResult_Click);
            this.pbtnSaveResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnSaveResult_MouseDown);
            this.pbtnSaveResult.MouseLeave += new System.EventHandler(this.pbtnSaveResult_MouseLeave);
            this.pbtnSaveResult.MouseHover += new System.EventHandler(this.pbtnSaveResult_MouseHover);
            this.pbtnSaveResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnSaveResult_MouseUp);
            // 
            // pbtnFontReCheck
            // 
            this.pbtnFontReCheck.Image = global::MyPCFontChecker.Properties.Resources.add_all_remove_btn_normal;
            this.pbtnFontReCheck.Location = new System.Drawing.Point(96, 57);
            this.pbtnFontReCheck.Name = "pbtnFontReCheck";
            this.pbtnFontReCheck.Size = new System.Drawing.Size(80, 30);
            this.pbtnFontReCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtnFontReCheck.TabIndex = 90;
            this.pbtnFontReCheck.TabStop = false;
            this.pbtnFontReCheck.Click += new System.EventHandler(this.pbtnFontReCheck_Click);
            this.pbtnFontReCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnFontReCheck_MouseDown);
            this.pbtnFontReCheck.MouseLeave += new System.EventHandler(this.pbtnFontReCheck_MouseLeave);
            this.pbtnFontReCheck.MouseHover += new System.EventHandler(this.pbtnFontReCheck_MouseHover);
            this.pbtnFontReCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnFontReCheck_MouseUp);
            // 
            // pbtnFontAllCheck
            // 
            this.pbtnFontAllCheck.Image = global::MyPCFontChecker.Properties.Resources.add_all_check_btn_normal;
            this.pbtnFontAllCheck.Location = new System.Drawing.Point(10, 57);
            this.pbtnFontAllCheck.Name = "pbtnFontAllCheck";
            this.pbtnFontAllCheck.Size = new System.Drawing.Size(80, 30);
            this.pbtnFontAllCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtnFontAllCheck.TabIndex = 89;
            this.pbtnFontAllCheck.TabStop = false;
            this.pbtnFontAllCheck.Click += new System.EventHandler(this.pbtnFontAllCheck_Click);
            this.pbtnFontAllCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnFontAllCheck_MouseDown);
            this.pbtnFontAllCheck.MouseLeave += new System.EventHandler(this.pbtnFontAllCheck_MouseLeave);
            this.pbtnFontAllCheck.MouseHover += new System.EventHandler(this.pbtnFontAllCheck_MouseHover);
            this.pbtnFontAllCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnFontAllCheck_MouseUp);
            // 
            // btnAddFontInfoFormClose
            // 
            this.btnAddFontInfoFormClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFontInfoFormClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnAddFontInfoFormClose.FlatAppearance.BorderSize = 0;
            this.btnAddFontInfoFormClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnAddFontInfoFormClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnAddFontInfoFormClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFontInfoFormClose.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddFontInfoFormClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnAddFontInfoFormClose.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFontInfoFormClose.Image")));
            this.btnAddFontInfoFormClose.Location = new System.Drawing.Point(560, 10);
            this.btnAddFontInfoFormClose.Name = "btnAddFontInfoFormClose";
            this.btnAddFontInfoFormClose.Size = new System.Drawing.Size(30, 30);
            this.btnAddFontInfoFormClose.TabIndex = 84;
            this.btnAddFontInfoFormClose.UseVisualStyleBackColor = false;
            this.btnAddFontInfoFormClose.Click += new System.EventHandler(this.btnAddFontInfoFormClose_Click);
            // 
            // pbLogoImg
            // 
            this.pbLogoImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.pbLogoImg.Image = ((System.Drawing.Image)(resources.GetObject("pbLogoImg.Image")));
            this.pbLogoImg.Location = new System.Drawing.Point(10, 10);
            this.pbLogoImg.Name = "pbLogoImg";
            this.pbLogoImg.Size = new System.Drawing.Size(30, 30);
            this.pbLogoImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogoImg.TabIndex = 82;
            this.pbLogoImg.TabStop = false;
            this.pbLogoImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLogoImg_MouseDown);
            // 
            // pbResize
            // 
            this.pbResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbResize.Image = ((System.Drawing.Image)(resources.GetObject("pbResize.Image")));
            this.pbResize.Location = new System.Drawing.Point(589, 439);
            this.pbResize.Name = "pbResize";
            this.pbResize.Size = new System.Drawing.Size(10, 10);
            this.pbResize.TabIndex = 78;
            this.pbResize.TabStop = false;
            this.pbResize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbResize_MouseMove);
            // 
            // AddFontInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.lbGuideLicense);
            this.Controls.Add(this.pbtnFontDelete);
            this.Controls.Add(this.pbtnSaveResult);
            this.Controls.Add(this.pbtnFontReCheck);
            this.Controls.Add(this.pbtnFontAllCheck);
            this.Controls.Add(this.lbGuideRedFont);
            this.Controls.Add(this.lvAddFontInfo);
            this.Controls.Add(this.lbLineLeft);
            this.Controls.Add(this.lbLineTop);
            this.Controls.Add(this.btnAddFontInfoFormClose);
            this.Controls.Add(this.lbTitleText);
            this.Controls.Add(this.pbLogoImg);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbLineRight);
            this.Controls.Add(this.lbLineBottom);
            this.Controls.Add(this.pbResize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "AddFontInfoForm";
            this.Text = "추가설치폰트";
            this.Load += new System.EventHandler(this.AddFontInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnSaveResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnFontAllCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbLineRight;
        private System.Windows.Forms.Label lbLineBottom;
        private System.Windows.Forms.PictureBox pbResize;
        private System.Windows.Forms.Label lbLineLeft;
        private System.Windows.Forms.Label lbLineTop;
        private System.Windows.Forms.Button btnAddFontInfoFormClose;
        private System.Windows.Forms.Label lbTitleText;
        private System.Windows.Forms.PictureBox pbLogoImg;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.PictureBox pbtnFontDelete;
        private System.Windows.Forms.PictureBox pbtnSaveResult;
        private System.Windows.Forms.PictureBox pbtnFontReCheck;
        private System.Windows.Forms.PictureBox pbtnFontAllCheck;
        private System.Windows.Forms.Label lbGuideRedFont;
        private System.Windows.Forms.ListView lvAddFontInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label lbGuideLicense;
    }
}
