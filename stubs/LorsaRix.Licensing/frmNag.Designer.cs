namespace LorsaRix.Licensing
{
    partial class frmNag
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
            this.lblTrial = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnBuy = new System.Windows.Forms.Button();
            this.btnRegister = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTrial
            // 
            this.lblTrial.Location = new System.Drawing.Point(12, 15);
            this.lblTrial.Name = "lblTrial";
            this.lblTrial.Size = new System.Drawing.Size(360, 40);
            this.lblTrial.TabIndex = 0;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(12, 65);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(110, 25);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "Continue Trial";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(137, 65);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(110, 25);
            this.btnBuy.TabIndex = 2;
            this.btnBuy.Text = "Buy Now";
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(262, 65);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(110, 25);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // frmNag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 102);
            this.Controls.Add(this.lblTrial);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnRegister);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTrial;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Button btnRegister;
    }
}
