namespace SKYWriteSongApp
{
    partial class frmDatabase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabase));
            this.GPAccess = new System.Windows.Forms.GroupBox();
            this.totalSongLab = new System.Windows.Forms.Label();
            this.txtAccTable = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtaccPWD = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtAccUser = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.btnPath = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.labMsg = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnCanel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GoldSongLab = new System.Windows.Forms.Label();
            this.btnCountry = new System.Windows.Forms.Button();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.correctSongPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.NuMatchDisplay = new System.Windows.Forms.DataGridView();
            this.button3 = new System.Windows.Forms.Button();
            this.SearchTxt = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.GPAccess.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NuMatchDisplay)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // GPAccess
            // 
            this.GPAccess.Controls.Add(this.totalSongLab);
            this.GPAccess.Controls.Add(this.txtAccTable);
            this.GPAccess.Controls.Add(this.Label4);
            this.GPAccess.Controls.Add(this.txtaccPWD);
            this.GPAccess.Controls.Add(this.Label3);
            this.GPAccess.Controls.Add(this.txtAccUser);
            this.GPAccess.Controls.Add(this.Label2);
            this.GPAccess.Controls.Add(this.btnPath);
            this.GPAccess.Controls.Add(this.label6);
            this.GPAccess.Controls.Add(this.txtPath);
            this.GPAccess.Location = new System.Drawing.Point(12, 12);
            this.GPAccess.Name = "GPAccess";
            this.GPAccess.Size = new System.Drawing.Size(354, 144);
            this.GPAccess.TabIndex = 6;
            this.GPAccess.TabStop = false;
            // 
            // totalSongLab
            // 
            this.totalSongLab.AutoSize = true;
            this.totalSongLab.Location = new System.Drawing.Point(76, 121);
            this.totalSongLab.Name = "totalSongLab";
            this.totalSongLab.Size = new System.Drawing.Size(77, 12);
            this.totalSongLab.TabIndex = 31;
            this.totalSongLab.Text = "本数据库有：";
            // 
            // txtAccTable
            // 
            this.txtAccTable.Location = new System.Drawing.Point(75, 56);
            this.txtAccTable.Name = "txtAccTable";
            this.txtAccTable.Size = new System.Drawing.Size(90, 21);
            this.txtAccTable.TabIndex = 9;
            this.txtAccTable.Text = "90005";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(28, 59);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(41, 12);
            this.Label4.TabIndex = 8;
            this.Label4.Text = "歌曲表";
            // 
            // txtaccPWD
            // 
            this.txtaccPWD.Enabled = false;
            this.txtaccPWD.Location = new System.Drawing.Point(209, 81);
            this.txtaccPWD.Name = "txtaccPWD";
            this.txtaccPWD.Size = new System.Drawing.Size(90, 21);
            this.txtaccPWD.TabIndex = 7;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Enabled = false;
            this.Label3.Location = new System.Drawing.Point(171, 87);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(29, 12);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "密码";
            // 
            // txtAccUser
            // 
            this.txtAccUser.Enabled = false;
            this.txtAccUser.Location = new System.Drawing.Point(75, 83);
            this.txtAccUser.Name = "txtAccUser";
            this.txtAccUser.Size = new System.Drawing.Size(90, 21);
            this.txtAccUser.TabIndex = 5;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Enabled = false;
            this.Label2.Location = new System.Drawing.Point(30, 87);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(41, 12);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "用户名";
            // 
            // btnPath
            // 
            this.btnPath.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPath.Location = new System.Drawing.Point(305, 23);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(36, 23);
            this.btnPath.TabIndex = 3;
            this.btnPath.Text = "<<<";
            this.btnPath.UseVisualStyleBackColor = true;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "歌曲数据库";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(74, 23);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(225, 21);
            this.txtPath.TabIndex = 2;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(21, 151);
            this.ProgressBar1.Minimum = 20;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(330, 26);
            this.ProgressBar1.Step = 40;
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 30;
            this.ProgressBar1.Value = 40;
            this.ProgressBar1.Visible = false;
            // 
            // labMsg
            // 
            this.labMsg.Font = new System.Drawing.Font("宋体", 10F);
            this.labMsg.ForeColor = System.Drawing.Color.DarkRed;
            this.labMsg.Location = new System.Drawing.Point(21, 180);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(330, 24);
            this.labMsg.TabIndex = 29;
            this.labMsg.Text = "正在更新...";
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labMsg.Visible = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(14, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(89, 12);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "搜索不匹配歌曲";
            // 
            // btnCanel
            // 
            this.btnCanel.Location = new System.Drawing.Point(279, 322);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(75, 27);
            this.btnCanel.TabIndex = 8;
            this.btnCanel.Text = "取消";
            this.btnCanel.UseVisualStyleBackColor = true;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(198, 322);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 27);
            this.BtnOK.TabIndex = 7;
            this.BtnOK.Text = "确定并退出";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(12, 183);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(120, 16);
            this.CheckBox1.TabIndex = 10;
            this.CheckBox1.Text = "全国文化歌曲文件";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.CheckBox1.Click += new System.EventHandler(this.CheckBox1_Click);
            this.CheckBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.GoldSongLab);
            this.GroupBox1.Controls.Add(this.btnCountry);
            this.GroupBox1.Controls.Add(this.txtCountry);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Enabled = false;
            this.GroupBox1.Location = new System.Drawing.Point(9, 202);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(353, 87);
            this.GroupBox1.TabIndex = 9;
            this.GroupBox1.TabStop = false;
            // 
            // GoldSongLab
            // 
            this.GoldSongLab.AutoSize = true;
            this.GoldSongLab.Location = new System.Drawing.Point(72, 61);
            this.GoldSongLab.Name = "GoldSongLab";
            this.GoldSongLab.Size = new System.Drawing.Size(101, 12);
            this.GoldSongLab.TabIndex = 32;
            this.GoldSongLab.Text = "全国文化歌曲数：";
            // 
            // btnCountry
            // 
            this.btnCountry.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCountry.Location = new System.Drawing.Point(305, 28);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.Size = new System.Drawing.Size(34, 23);
            this.btnCountry.TabIndex = 2;
            this.btnCountry.Text = "<<<";
            this.btnCountry.UseVisualStyleBackColor = true;
            this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(72, 28);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(227, 21);
            this.txtCountry.TabIndex = 1;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(13, 32);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(53, 12);
            this.Label10.TabIndex = 0;
            this.Label10.Text = "文件路径";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.correctSongPath);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(374, 312);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 50);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(322, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(57, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "<<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.CSong_Click);
            // 
            // correctSongPath
            // 
            this.correctSongPath.Location = new System.Drawing.Point(107, 18);
            this.correctSongPath.Name = "correctSongPath";
            this.correctSongPath.Size = new System.Drawing.Size(209, 21);
            this.correctSongPath.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "文件路径";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(378, 295);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(108, 16);
            this.checkBox2.TabIndex = 10;
            this.checkBox2.Text = "更新不匹配记录";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(696, 291);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(57, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "导出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.NuMatchDisplay);
            this.groupBox3.Location = new System.Drawing.Point(6, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(373, 224);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "显示不匹配歌曲";
            // 
            // NuMatchDisplay
            // 
            this.NuMatchDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NuMatchDisplay.Location = new System.Drawing.Point(7, 15);
            this.NuMatchDisplay.Name = "NuMatchDisplay";
            this.NuMatchDisplay.RowTemplate.Height = 23;
            this.NuMatchDisplay.Size = new System.Drawing.Size(361, 206);
            this.NuMatchDisplay.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(644, 368);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(109, 23);
            this.button3.TabIndex = 12;
            this.button3.Text = "检测不匹配记录";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // SearchTxt
            // 
            this.SearchTxt.Location = new System.Drawing.Point(109, 14);
            this.SearchTxt.Name = "SearchTxt";
            this.SearchTxt.Size = new System.Drawing.Size(209, 21);
            this.SearchTxt.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Label1);
            this.groupBox4.Controls.Add(this.SearchTxt);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(372, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(387, 277);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(324, 14);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(57, 23);
            this.button4.TabIndex = 12;
            this.button4.Text = "搜索";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(529, 297);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 12);
            this.label7.TabIndex = 32;
            // 
            // frmDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 420);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GPAccess);
            this.Controls.Add(this.btnCanel);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDatabase";
            this.Text = "数据库设置";
            this.GPAccess.ResumeLayout(false);
            this.GPAccess.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NuMatchDisplay)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox GPAccess;
        internal System.Windows.Forms.TextBox txtAccTable;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Button btnPath;
        internal System.Windows.Forms.TextBox txtPath;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnCanel;
        internal System.Windows.Forms.Button BtnOK;
        internal System.Windows.Forms.CheckBox CheckBox1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button btnCountry;
        internal System.Windows.Forms.TextBox txtCountry;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtaccPWD;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtAccUser;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.Label labMsg;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TextBox correctSongPath;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button2;
        internal System.Windows.Forms.Label totalSongLab;
        internal System.Windows.Forms.Label GoldSongLab;
        internal System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView NuMatchDisplay;
        private System.Windows.Forms.Button button3;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox SearchTxt;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button4;
        internal System.Windows.Forms.Label label7;
    }
}
