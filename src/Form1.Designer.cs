namespace Gocartlogger
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnEngangsLisens = new System.Windows.Forms.Button();
            this.listBoxUsers = new System.Windows.Forms.ListBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnEditUser = new System.Windows.Forms.Button();
            this.btnCreateUser = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblResponsible = new System.Windows.Forms.Label();
            this.lblResponsibleValue = new System.Windows.Forms.Label();
            this.btnSwapResponsible = new System.Windows.Forms.Button();
            this.txtLogView = new System.Windows.Forms.TextBox();
            this.btnQuitTraining = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOpenLogFile = new System.Windows.Forms.Button();
            this.lblCounterText = new System.Windows.Forms.Label();
            this.lblCounterValue = new System.Windows.Forms.Label();
            this.btnClearSearch = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEngangsLisens
            // 
            this.btnEngangsLisens.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEngangsLisens.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            this.btnEngangsLisens.Location = new System.Drawing.Point(865, 155);
            this.btnEngangsLisens.Name = "btnEngangsLisens";
            this.btnEngangsLisens.Size = new System.Drawing.Size(279, 98);
            this.btnEngangsLisens.TabIndex = 0;
            this.btnEngangsLisens.Text = "Engangs lisens";
            this.btnEngangsLisens.UseVisualStyleBackColor = true;
            this.btnEngangsLisens.Click += new System.EventHandler(this.btnEngangsLisens_Click);
            // 
            // listBoxUsers
            // 
            this.listBoxUsers.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.listBoxUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxUsers.FormattingEnabled = true;
            this.listBoxUsers.ItemHeight = 37;
            this.listBoxUsers.Location = new System.Drawing.Point(183, 92);
            this.listBoxUsers.Name = "listBoxUsers";
            this.listBoxUsers.Size = new System.Drawing.Size(663, 485);
            this.listBoxUsers.TabIndex = 1;
            this.listBoxUsers.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.ListBoxUsersFormat);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLogin.BackColor = System.Drawing.SystemColors.Control;
            this.btnLogin.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            this.btnLogin.Location = new System.Drawing.Point(865, 271);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(279, 98);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Meld inn";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnEditUser
            // 
            this.btnEditUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEditUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditUser.Location = new System.Drawing.Point(886, 386);
            this.btnEditUser.Name = "btnEditUser";
            this.btnEditUser.Size = new System.Drawing.Size(110, 37);
            this.btnEditUser.TabIndex = 3;
            this.btnEditUser.Text = "Endre bruker";
            this.btnEditUser.UseVisualStyleBackColor = true;
            this.btnEditUser.Click += new System.EventHandler(this.btnEditUser_Click);
            // 
            // btnCreateUser
            // 
            this.btnCreateUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCreateUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateUser.Location = new System.Drawing.Point(1018, 386);
            this.btnCreateUser.Name = "btnCreateUser";
            this.btnCreateUser.Size = new System.Drawing.Size(110, 37);
            this.btnCreateUser.TabIndex = 4;
            this.btnCreateUser.Text = "Ny bruker";
            this.btnCreateUser.UseVisualStyleBackColor = true;
            this.btnCreateUser.Click += new System.EventHandler(this.btnCreateUser_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(251, 55);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(561, 31);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblResponsible
            // 
            this.lblResponsible.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblResponsible.BackColor = System.Drawing.SystemColors.Window;
            this.lblResponsible.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblResponsible.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsible.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResponsible.Location = new System.Drawing.Point(183, 9);
            this.lblResponsible.Name = "lblResponsible";
            this.lblResponsible.Size = new System.Drawing.Size(663, 34);
            this.lblResponsible.TabIndex = 6;
            this.lblResponsible.Text = "Ansvarlig for trening: Kari Hansen";
            // 
            // lblResponsibleValue
            // 
            this.lblResponsibleValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblResponsibleValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblResponsibleValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibleValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResponsibleValue.Location = new System.Drawing.Point(445, 10);
            this.lblResponsibleValue.Name = "lblResponsibleValue";
            this.lblResponsibleValue.Size = new System.Drawing.Size(401, 33);
            this.lblResponsibleValue.TabIndex = 7;
            this.lblResponsibleValue.Text = "------- ------ -----";
            // 
            // btnSwapResponsible
            // 
            this.btnSwapResponsible.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSwapResponsible.Location = new System.Drawing.Point(865, 9);
            this.btnSwapResponsible.Name = "btnSwapResponsible";
            this.btnSwapResponsible.Size = new System.Drawing.Size(110, 34);
            this.btnSwapResponsible.TabIndex = 8;
            this.btnSwapResponsible.Text = "Bytt ansvarlig";
            this.btnSwapResponsible.UseVisualStyleBackColor = true;
            this.btnSwapResponsible.Click += new System.EventHandler(this.btnSwapResponsible_Click);
            // 
            // txtLogView
            // 
            this.txtLogView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLogView.Enabled = false;
            this.txtLogView.Location = new System.Drawing.Point(865, 443);
            this.txtLogView.Multiline = true;
            this.txtLogView.Name = "txtLogView";
            this.txtLogView.Size = new System.Drawing.Size(281, 134);
            this.txtLogView.TabIndex = 9;
            // 
            // btnQuitTraining
            // 
            this.btnQuitTraining.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnQuitTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitTraining.Location = new System.Drawing.Point(1157, 9);
            this.btnQuitTraining.Name = "btnQuitTraining";
            this.btnQuitTraining.Size = new System.Drawing.Size(104, 30);
            this.btnQuitTraining.TabIndex = 11;
            this.btnQuitTraining.Text = "Avslutt trening";
            this.btnQuitTraining.UseVisualStyleBackColor = true;
            this.btnQuitTraining.Click += new System.EventHandler(this.btnQuitTraining_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackgroundImage = global::Gocartlogger.Properties.Resources.logo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(404, 626);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(509, 245);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // btnOpenLogFile
            // 
            this.btnOpenLogFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpenLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenLogFile.Location = new System.Drawing.Point(1157, 45);
            this.btnOpenLogFile.Name = "btnOpenLogFile";
            this.btnOpenLogFile.Size = new System.Drawing.Size(104, 30);
            this.btnOpenLogFile.TabIndex = 13;
            this.btnOpenLogFile.Text = "Åpne loggfil";
            this.btnOpenLogFile.UseVisualStyleBackColor = true;
            this.btnOpenLogFile.Click += new System.EventHandler(this.btnOpenLogFile_Click);
            // 
            // lblCounterText
            // 
            this.lblCounterText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCounterText.AutoSize = true;
            this.lblCounterText.BackColor = System.Drawing.SystemColors.Window;
            this.lblCounterText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCounterText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCounterText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCounterText.Location = new System.Drawing.Point(865, 104);
            this.lblCounterText.Name = "lblCounterText";
            this.lblCounterText.Size = new System.Drawing.Size(160, 27);
            this.lblCounterText.TabIndex = 14;
            this.lblCounterText.Text = "Innmeldte idag:";
            // 
            // lblCounterValue
            // 
            this.lblCounterValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCounterValue.AutoSize = true;
            this.lblCounterValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblCounterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCounterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCounterValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCounterValue.Location = new System.Drawing.Point(1031, 92);
            this.lblCounterValue.Name = "lblCounterValue";
            this.lblCounterValue.Size = new System.Drawing.Size(38, 41);
            this.lblCounterValue.TabIndex = 15;
            this.lblCounterValue.Text = "0";
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClearSearch.Location = new System.Drawing.Point(815, 55);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(31, 31);
            this.btnClearSearch.TabIndex = 16;
            this.btnClearSearch.Text = "X";
            this.btnClearSearch.UseVisualStyleBackColor = true;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSearch.BackColor = System.Drawing.SystemColors.Window;
            this.lblSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSearch.Location = new System.Drawing.Point(183, 55);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(62, 31);
            this.lblSearch.TabIndex = 17;
            this.lblSearch.Text = "Søk:";
            // 
            // lblAbout
            // 
            this.lblAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAbout.AutoSize = true;
            this.lblAbout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAbout.Location = new System.Drawing.Point(1149, 861);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(116, 15);
            this.lblAbout.TabIndex = 18;
            this.lblAbout.Text = "Om Gokart logger v1.3";
            this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.BackgroundImage = global::Gocartlogger.Properties.Resources.flagHD;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1273, 883);
            this.ControlBox = false;
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.btnClearSearch);
            this.Controls.Add(this.lblCounterValue);
            this.Controls.Add(this.lblCounterText);
            this.Controls.Add(this.btnOpenLogFile);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnQuitTraining);
            this.Controls.Add(this.txtLogView);
            this.Controls.Add(this.btnSwapResponsible);
            this.Controls.Add(this.lblResponsibleValue);
            this.Controls.Add(this.lblResponsible);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnCreateUser);
            this.Controls.Add(this.btnEditUser);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.listBoxUsers);
            this.Controls.Add(this.btnEngangsLisens);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEngangsLisens;
        private System.Windows.Forms.ListBox listBoxUsers;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnEditUser;
        private System.Windows.Forms.Button btnCreateUser;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblResponsible;
        public System.Windows.Forms.Label lblResponsibleValue;
        private System.Windows.Forms.Button btnSwapResponsible;
        private System.Windows.Forms.TextBox txtLogView;
        private System.Windows.Forms.Button btnQuitTraining;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnOpenLogFile;
        private System.Windows.Forms.Label lblCounterText;
        private System.Windows.Forms.Label lblCounterValue;
        private System.Windows.Forms.Button btnClearSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lblAbout;
    }
}
