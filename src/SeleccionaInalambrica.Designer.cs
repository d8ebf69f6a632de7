namespace AlriMex
{
    partial class SeleccionaInalambrica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlriMex.SeleccionaInalambrica));
            this.BTN_SEL = new System.Windows.Forms.Button();
            this.TXT_TER_INL = new System.Windows.Forms.Label();
            this.TER_INL = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // BTN_SEL
            // 
            this.BTN_SEL.Image = global::AlriMex.Properties.Resources.tick;
            this.BTN_SEL.Location = new System.Drawing.Point(330, 12);
            this.BTN_SEL.Name = "BTN_SEL";
            this.BTN_SEL.Size = new System.Drawing.Size(93, 23);
            this.BTN_SEL.TabIndex = 6;
            this.BTN_SEL.Text = "Seleccionar";
            this.BTN_SEL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SEL.UseVisualStyleBackColor = true;
            this.BTN_SEL.Click += new System.EventHandler(this.BTN_SEL_Click);
            // 
            // TXT_TER_INL
            // 
            this.TXT_TER_INL.AutoSize = true;
            this.TXT_TER_INL.Location = new System.Drawing.Point(15, 15);
            this.TXT_TER_INL.Name = "TXT_TER_INL";
            this.TXT_TER_INL.Size = new System.Drawing.Size(104, 13);
            this.TXT_TER_INL.TabIndex = 4;
            this.TXT_TER_INL.Text = "Terminal Inalambrica";
            // 
            // TER_INL
            // 
            this.TER_INL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TER_INL.FormattingEnabled = true;
            this.TER_INL.Location = new System.Drawing.Point(125, 12);
            this.TER_INL.Name = "TER_INL";
            this.TER_INL.Size = new System.Drawing.Size(199, 21);
            this.TER_INL.TabIndex = 5;
            // 
            // SeleccionaInalambrica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 43);
            this.Controls.Add(this.BTN_SEL);
            this.Controls.Add(this.TXT_TER_INL);
            this.Controls.Add(this.TER_INL);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SeleccionaInalambrica";
            this.Text = "Seleccionar Inalambrica";
            this.Load += new System.EventHandler(this.SeleccionaInalambrica_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button BTN_SEL;
        private System.Windows.Forms.Label TXT_TER_INL;
        private System.Windows.Forms.ComboBox TER_INL;
    }
}
