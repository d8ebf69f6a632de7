namespace AlriMex
{
    partial class CambiarEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CambiarEmpresa));
            this.EMP = new System.Windows.Forms.ComboBox();
            this.EMP_TXT = new System.Windows.Forms.Label();
            this.BTN_SEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // EMP
            // 
            this.EMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EMP.FormattingEnabled = true;
            this.EMP.Location = new System.Drawing.Point(66, 12);
            this.EMP.Name = "EMP";
            this.EMP.Size = new System.Drawing.Size(199, 21);
            this.EMP.TabIndex = 2;
            // 
            // EMP_TXT
            // 
            this.EMP_TXT.AutoSize = true;
            this.EMP_TXT.Location = new System.Drawing.Point(12, 15);
            this.EMP_TXT.Name = "EMP_TXT";
            this.EMP_TXT.Size = new System.Drawing.Size(48, 13);
            this.EMP_TXT.TabIndex = 1;
            this.EMP_TXT.Text = "Empresa";
            // 
            // BTN_SEL
            // 
            this.BTN_SEL.Image = global::AlriMex.Properties.Resources.tick;
            this.BTN_SEL.Location = new System.Drawing.Point(271, 11);
            this.BTN_SEL.Name = "BTN_SEL";
            this.BTN_SEL.Size = new System.Drawing.Size(93, 23);
            this.BTN_SEL.TabIndex = 3;
            this.BTN_SEL.Text = "Seleccionar";
            this.BTN_SEL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SEL.UseVisualStyleBackColor = true;
            this.BTN_SEL.Click += new System.EventHandler(this.BTN_SEL_Click);
            // 
            // CambiarEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 46);
            this.Controls.Add(this.BTN_SEL);
            this.Controls.Add(this.EMP_TXT);
            this.Controls.Add(this.EMP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(386, 85);
            this.MinimumSize = new System.Drawing.Size(386, 85);
            this.Name = "CambiarEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cambiar de empresa";
            this.Load += new System.EventHandler(this.CambiarEmpresa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox EMP;
        private System.Windows.Forms.Label EMP_TXT;
        private System.Windows.Forms.Button BTN_SEL;
    }
}
