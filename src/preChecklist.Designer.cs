namespace Gocartlogger
{
    partial class preChecklist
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
            this.lblResponsible = new System.Windows.Forms.Label();
            this.txtResponsible = new System.Windows.Forms.TextBox();
            this.checkedListBoxPre = new System.Windows.Forms.CheckedListBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblResponsible
            // 
            this.lblResponsible.AutoSize = true;
            this.lblResponsible.Location = new System.Drawing.Point(12, 15);
            this.lblResponsible.Name = "lblResponsible";
            this.lblResponsible.TabIndex = 0;
            this.lblResponsible.Text = "Ansvarlig for åpning:";
            // 
            // txtResponsible
            // 
            this.txtResponsible.Location = new System.Drawing.Point(150, 12);
            this.txtResponsible.Name = "txtResponsible";
            this.txtResponsible.Size = new System.Drawing.Size(420, 20);
            this.txtResponsible.TabIndex = 1;
            // 
            // checkedListBoxPre
            // 
            this.checkedListBoxPre.CheckOnClick = true;
            this.checkedListBoxPre.Items.AddRange(new object[] {
            "Pixel lys slått av",
            "Ta inn Fjernkontroll til pixel-lys,brannslukker og flagg",
            "klubbhus ryddet og representabelt for våre leietakere",
            "innvendige søppelbøtter tømt.",
            "Om kiosk har vært åpen: Elektrisk slått av, kasse låst.",
            "Bygg låst, inklusive toalett.Lys avslått",
            "Engangslisenser lite igjen ? informer styret.",
            "Klubbkarter i representabel stand.Funksjons OK, og rene.",
            "Om klubbkarter er benyttet i regnvær, presserver dem med feks WD40",
            "Det skal opplyses til styret om mangler ved klubbkarter, evnt tom for drivstoff.",
            "Denne datamaskin skal stå på"});
            this.checkedListBoxPre.Location = new System.Drawing.Point(12, 44);
            this.checkedListBoxPre.Name = "checkedListBoxPre";
            this.checkedListBoxPre.Size = new System.Drawing.Size(558, 184);
            this.checkedListBoxPre.TabIndex = 2;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(12, 240);
            this.lblComment.Name = "lblComment";
            this.lblComment.TabIndex = 3;
            this.lblComment.Text = "Kommentar:";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(12, 260);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(558, 60);
            this.txtComment.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(470, 332);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // preChecklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 374);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.checkedListBoxPre);
            this.Controls.Add(this.txtResponsible);
            this.Controls.Add(this.lblResponsible);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "preChecklist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sjekkliste for åpning";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblResponsible;
        public System.Windows.Forms.TextBox txtResponsible;
        public System.Windows.Forms.CheckedListBox checkedListBoxPre;
        private System.Windows.Forms.Label lblComment;
        public System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Button btnOK;
    }
}
