namespace WELTELIO.ChinaUnicomInventory.UI
{
    partial class Renew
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

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnRenew = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(40, 35);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "您的账户已过期，请续费后继续使用。";
            // 
            // btnRenew
            // 
            this.btnRenew.Location = new System.Drawing.Point(110, 75);
            this.btnRenew.Name = "btnRenew";
            this.btnRenew.Size = new System.Drawing.Size(80, 25);
            this.btnRenew.TabIndex = 1;
            this.btnRenew.Text = "立即续费";
            this.btnRenew.Click += new System.EventHandler(this.btnRenew_Click);
            // 
            // Renew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.btnRenew);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Renew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "续费";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnRenew;
    }
}
