namespace AlriMex
{
    partial class Confirmación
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Confirmación));
            this.TIT = new System.Windows.Forms.Label();
            this.OPE_TXT = new System.Windows.Forms.Label();
            this.MNTO_TXT = new System.Windows.Forms.Label();
            this.MAR_TXT = new System.Windows.Forms.Label();
            this.BTN_CNF = new System.Windows.Forms.Button();
            this.BTN_CNC = new System.Windows.Forms.Button();
            this.OPE = new System.Windows.Forms.Label();
            this.MNTO = new System.Windows.Forms.Label();
            this.MAR = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TIT
            // 
            this.TIT.AutoSize = true;
            this.TIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIT.Location = new System.Drawing.Point(89, 9);
            this.TIT.Name = "TIT";
            this.TIT.Size = new System.Drawing.Size(263, 24);
            this.TIT.TabIndex = 0;
            this.TIT.Text = "Confirmación de operación";
            // 
            // OPE_TXT
            // 
            this.OPE_TXT.AutoSize = true;
            this.OPE_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OPE_TXT.Location = new System.Drawing.Point(12, 48);
            this.OPE_TXT.Name = "OPE_TXT";
            this.OPE_TXT.Size = new System.Drawing.Size(154, 20);
            this.OPE_TXT.TabIndex = 1;
            this.OPE_TXT.Text = "Operación a realizar:";
            // 
            // MNTO_TXT
            // 
            this.MNTO_TXT.AutoSize = true;
            this.MNTO_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MNTO_TXT.Location = new System.Drawing.Point(12, 113);
            this.MNTO_TXT.Name = "MNTO_TXT";
            this.MNTO_TXT.Size = new System.Drawing.Size(58, 20);
            this.MNTO_TXT.TabIndex = 3;
            this.MNTO_TXT.Text = "Monto:";
            // 
            // MAR_TXT
            // 
            this.MAR_TXT.AutoSize = true;
            this.MAR_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAR_TXT.Location = new System.Drawing.Point(12, 180);
            this.MAR_TXT.Name = "MAR_TXT";
            this.MAR_TXT.Size = new System.Drawing.Size(136, 20);
            this.MAR_TXT.TabIndex = 5;
            this.MAR_TXT.Text = "Marca y Locación:";
            // 
            // BTN_CNF
            // 
            this.BTN_CNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CNF.Location = new System.Drawing.Point(278, 265);
            this.BTN_CNF.Name = "BTN_CNF";
            this.BTN_CNF.Size = new System.Drawing.Size(110, 35);
            this.BTN_CNF.TabIndex = 7;
            this.BTN_CNF.Text = "Confirmar";
            this.BTN_CNF.UseVisualStyleBackColor = true;
            this.BTN_CNF.Click += new System.EventHandler(this.BTN_CNF_Click);
            // 
            // BTN_CNC
            // 
            this.BTN_CNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CNC.Location = new System.Drawing.Point(45, 265);
            this.BTN_CNC.Name = "BTN_CNC";
            this.BTN_CNC.Size = new System.Drawing.Size(110, 35);
            this.BTN_CNC.TabIndex = 8;
            this.BTN_CNC.Text = "Cancelar";
            this.BTN_CNC.UseVisualStyleBackColor = true;
            this.BTN_CNC.Click += new System.EventHandler(this.BTN_CNC_Click);
            // 
            // OPE
            // 
            this.OPE.AutoSize = true;
            this.OPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OPE.Location = new System.Drawing.Point(12, 79);
            this.OPE.Name = "OPE";
            this.OPE.Size = new System.Drawing.Size(385, 25);
            this.OPE.TabIndex = 2;
            this.OPE.Text = "Devolución de depósito en garantía";
            // 
            // MNTO
            // 
            this.MNTO.AutoSize = true;
            this.MNTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MNTO.Location = new System.Drawing.Point(12, 143);
            this.MNTO.Name = "MNTO";
            this.MNTO.Size = new System.Drawing.Size(104, 25);
            this.MNTO.TabIndex = 4;
            this.MNTO.Text = "1,500.00";
            // 
            // MAR
            // 
            this.MAR.AutoSize = true;
            this.MAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAR.ForeColor = System.Drawing.Color.RoyalBlue;
            this.MAR.Location = new System.Drawing.Point(10, 209);
            this.MAR.Name = "MAR";
            this.MAR.Size = new System.Drawing.Size(267, 39);
            this.MAR.TabIndex = 6;
            this.MAR.Text = "MARCA LOC01";
            // 
            // Confirmación
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 310);
            this.Controls.Add(this.MAR);
            this.Controls.Add(this.MNTO);
            this.Controls.Add(this.OPE);
            this.Controls.Add(this.BTN_CNC);
            this.Controls.Add(this.BTN_CNF);
            this.Controls.Add(this.MAR_TXT);
            this.Controls.Add(this.MNTO_TXT);
            this.Controls.Add(this.OPE_TXT);
            this.Controls.Add(this.TIT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(451, 349);
            this.MinimumSize = new System.Drawing.Size(451, 349);
            this.Name = "Confirmación";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirmación de operación";
            this.Load += new System.EventHandler(this.Confirmación_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label TIT;
        private System.Windows.Forms.Label OPE_TXT;
        private System.Windows.Forms.Label MNTO_TXT;
        private System.Windows.Forms.Label MAR_TXT;
        private System.Windows.Forms.Button BTN_CNF;
        private System.Windows.Forms.Button BTN_CNC;
        private System.Windows.Forms.Label OPE;
        private System.Windows.Forms.Label MNTO;
        private System.Windows.Forms.Label MAR;
    }
}
