namespace D2xx_USB_Communication
{
    partial class Form3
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
            this.txtInfoBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtInfoBox
            // 
            this.txtInfoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoBox.Location = new System.Drawing.Point(0, 0);
            this.txtInfoBox.Multiline = true;
            this.txtInfoBox.Name = "txtInfoBox";
            this.txtInfoBox.ReadOnly = true;
            this.txtInfoBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoBox.Size = new System.Drawing.Size(314, 461);
            this.txtInfoBox.TabIndex = 0;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 461);
            this.Controls.Add(this.txtInfoBox);
            this.Name = "Form3";
            this.Text = "情報";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.TextBox txtInfoBox;
    }
}
