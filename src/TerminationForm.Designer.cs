namespace Gocartlogger
{
    partial class TerminationForm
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
            this.lblDone = new System.Windows.Forms.Label();
            this.btnNewDay = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDone
            // 
            this.lblDone.Location = new System.Drawing.Point(12, 12);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(360, 30);
            this.lblDone.TabIndex = 0;
            this.lblDone.Text = "Dagen er avsluttet og rapporten er lagret.";
            // 
            // btnNewDay
            // 
            this.btnNewDay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNewDay.Location = new System.Drawing.Point(126, 50);
            this.btnNewDay.Name = "btnNewDay";
            this.btnNewDay.Size = new System.Drawing.Size(120, 30);
            this.btnNewDay.TabIndex = 1;
            this.btnNewDay.Text = "Start ny dag";
            this.btnNewDay.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnExit.Location = new System.Drawing.Point(252, 50);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 30);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Avslutt program";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // TerminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 110);
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNewDay);
            this.Controls.Add(this.lblDone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TerminationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trening avsluttet";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDone;
        private System.Windows.Forms.Button btnNewDay;
        private System.Windows.Forms.Button btnExit;
    }
}
