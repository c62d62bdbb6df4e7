namespace LorsaRix.Licensing
{
    partial class frmAbout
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
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.lblInfoMail = new System.Windows.Forms.Label();
            this.lblSalesMail = new System.Windows.Forms.Label();
            this.lblAdditionalInfo = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(360, 20);
            this.lblProduct.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(12, 36);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(360, 20);
            this.lblCaption.TabIndex = 1;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(12, 60);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(360, 20);
            this.lblCompany.TabIndex = 2;
            // 
            // lblWebSite
            // 
            this.lblWebSite.Location = new System.Drawing.Point(12, 84);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(360, 20);
            this.lblWebSite.TabIndex = 3;
            // 
            // lblInfoMail
            // 
            this.lblInfoMail.Location = new System.Drawing.Point(12, 108);
            this.lblInfoMail.Name = "lblInfoMail";
            this.lblInfoMail.Size = new System.Drawing.Size(360, 20);
            this.lblInfoMail.TabIndex = 4;
            // 
            // lblSalesMail
            // 
            this.lblSalesMail.Location = new System.Drawing.Point(12, 132);
            this.lblSalesMail.Name = "lblSalesMail";
            this.lblSalesMail.Size = new System.Drawing.Size(360, 20);
            this.lblSalesMail.TabIndex = 5;
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Location = new System.Drawing.Point(12, 156);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(360, 20);
            this.lblAdditionalInfo.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(297, 185);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 222);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblWebSite);
            this.Controls.Add(this.lblInfoMail);
            this.Controls.Add(this.lblSalesMail);
            this.Controls.Add(this.lblAdditionalInfo);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.Label lblInfoMail;
        private System.Windows.Forms.Label lblSalesMail;
        private System.Windows.Forms.Label lblAdditionalInfo;
        private System.Windows.Forms.Button btnOk;
    }
}
