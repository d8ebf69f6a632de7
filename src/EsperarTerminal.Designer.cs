namespace AlriMex
{
    partial class EsperarTerminal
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EsperarTerminal));
            this.IMG_ESP = new System.Windows.Forms.PictureBox();
            this.TMR = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.IMG_ESP)).BeginInit();
            this.SuspendLayout();
            // 
            // IMG_ESP
            // 
            this.IMG_ESP.InitialImage = null;
            this.IMG_ESP.Location = new System.Drawing.Point(12, 12);
            this.IMG_ESP.Name = "IMG_ESP";
            this.IMG_ESP.Size = new System.Drawing.Size(394, 310);
            this.IMG_ESP.TabIndex = 0;
            this.IMG_ESP.TabStop = false;
            // 
            // TMR
            // 
            this.TMR.Interval = 5000;
            this.TMR.Tick += new System.EventHandler(this.TMR_Tick);
            // 
            // EsperarTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 334);
            this.Controls.Add(this.IMG_ESP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EsperarTerminal";
            this.Text = "En espera de Terminal...";
            this.Load += new System.EventHandler(this.EsperarTerminal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IMG_ESP)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox IMG_ESP;
        private System.Windows.Forms.Timer TMR;
    }
}
