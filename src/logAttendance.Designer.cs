namespace Gocartlogger
{
    partial class logAttendance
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.lblDriverLicence = new System.Windows.Forms.Label();
            this.txtDriverLicence = new System.Windows.Forms.TextBox();
            this.lblTrainerLicence = new System.Windows.Forms.Label();
            this.txtTrainerLicence = new System.Windows.Forms.TextBox();
            this.lblWagonLicence = new System.Windows.Forms.Label();
            this.txtWagonLicence = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.txtClass = new System.Windows.Forms.TextBox();
            this.lblStartNumber = new System.Windows.Forms.Label();
            this.txtStartNumber = new System.Windows.Forms.TextBox();
            this.lblClub = new System.Windows.Forms.Label();
            this.txtClub = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 18);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Navn";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.Location = new System.Drawing.Point(12, 46);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.TabIndex = 2;
            this.lblSurname.Text = "Etternavn";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(130, 43);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(300, 20);
            this.txtSurname.TabIndex = 3;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(12, 74);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.TabIndex = 4;
            this.lblBirthDate.Text = "Fødselsdato";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.Location = new System.Drawing.Point(130, 71);
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(300, 20);
            this.txtBirthDate.TabIndex = 5;
            // 
            // lblDriverLicence
            // 
            this.lblDriverLicence.AutoSize = true;
            this.lblDriverLicence.Location = new System.Drawing.Point(12, 102);
            this.lblDriverLicence.Name = "lblDriverLicence";
            this.lblDriverLicence.TabIndex = 6;
            this.lblDriverLicence.Text = "Førerlisens";
            // 
            // txtDriverLicence
            // 
            this.txtDriverLicence.Location = new System.Drawing.Point(130, 99);
            this.txtDriverLicence.Name = "txtDriverLicence";
            this.txtDriverLicence.Size = new System.Drawing.Size(300, 20);
            this.txtDriverLicence.TabIndex = 7;
            // 
            // lblTrainerLicence
            // 
            this.lblTrainerLicence.AutoSize = true;
            this.lblTrainerLicence.Location = new System.Drawing.Point(12, 130);
            this.lblTrainerLicence.Name = "lblTrainerLicence";
            this.lblTrainerLicence.TabIndex = 8;
            this.lblTrainerLicence.Text = "Ledsagerlisens";
            // 
            // txtTrainerLicence
            // 
            this.txtTrainerLicence.Location = new System.Drawing.Point(130, 127);
            this.txtTrainerLicence.Name = "txtTrainerLicence";
            this.txtTrainerLicence.Size = new System.Drawing.Size(300, 20);
            this.txtTrainerLicence.TabIndex = 9;
            // 
            // lblWagonLicence
            // 
            this.lblWagonLicence.AutoSize = true;
            this.lblWagonLicence.Location = new System.Drawing.Point(12, 158);
            this.lblWagonLicence.Name = "lblWagonLicence";
            this.lblWagonLicence.TabIndex = 10;
            this.lblWagonLicence.Text = "Vognlisens";
            // 
            // txtWagonLicence
            // 
            this.txtWagonLicence.Location = new System.Drawing.Point(130, 155);
            this.txtWagonLicence.Name = "txtWagonLicence";
            this.txtWagonLicence.Size = new System.Drawing.Size(300, 20);
            this.txtWagonLicence.TabIndex = 11;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(12, 186);
            this.lblClass.Name = "lblClass";
            this.lblClass.TabIndex = 12;
            this.lblClass.Text = "Klasse";
            // 
            // txtClass
            // 
            this.txtClass.Location = new System.Drawing.Point(130, 183);
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new System.Drawing.Size(300, 20);
            this.txtClass.TabIndex = 13;
            // 
            // lblStartNumber
            // 
            this.lblStartNumber.AutoSize = true;
            this.lblStartNumber.Location = new System.Drawing.Point(12, 214);
            this.lblStartNumber.Name = "lblStartNumber";
            this.lblStartNumber.TabIndex = 14;
            this.lblStartNumber.Text = "Start nummer";
            // 
            // txtStartNumber
            // 
            this.txtStartNumber.Location = new System.Drawing.Point(130, 211);
            this.txtStartNumber.Name = "txtStartNumber";
            this.txtStartNumber.Size = new System.Drawing.Size(300, 20);
            this.txtStartNumber.TabIndex = 15;
            // 
            // lblClub
            // 
            this.lblClub.AutoSize = true;
            this.lblClub.Location = new System.Drawing.Point(12, 242);
            this.lblClub.Name = "lblClub";
            this.lblClub.TabIndex = 16;
            this.lblClub.Text = "Klubb";
            // 
            // txtClub
            // 
            this.txtClub.Location = new System.Drawing.Point(130, 239);
            this.txtClub.Name = "txtClub";
            this.txtClub.Size = new System.Drawing.Size(300, 20);
            this.txtClub.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(224, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // logAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 314);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtClub);
            this.Controls.Add(this.lblClub);
            this.Controls.Add(this.txtStartNumber);
            this.Controls.Add(this.lblStartNumber);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.txtWagonLicence);
            this.Controls.Add(this.lblWagonLicence);
            this.Controls.Add(this.txtTrainerLicence);
            this.Controls.Add(this.lblTrainerLicence);
            this.Controls.Add(this.txtDriverLicence);
            this.Controls.Add(this.lblDriverLicence);
            this.Controls.Add(this.txtBirthDate);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.lblSurname);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "logAttendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meld inn";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.TextBox txtBirthDate;
        private System.Windows.Forms.Label lblDriverLicence;
        private System.Windows.Forms.TextBox txtDriverLicence;
        private System.Windows.Forms.Label lblTrainerLicence;
        private System.Windows.Forms.TextBox txtTrainerLicence;
        private System.Windows.Forms.Label lblWagonLicence;
        private System.Windows.Forms.TextBox txtWagonLicence;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.TextBox txtClass;
        private System.Windows.Forms.Label lblStartNumber;
        private System.Windows.Forms.TextBox txtStartNumber;
        private System.Windows.Forms.Label lblClub;
        private System.Windows.Forms.TextBox txtClub;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
