namespace App
{
    partial class NoticeDialog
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
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(ConstantTable.GetInt32(47184), ConstantTable.GetInt32(47188));
            this.button1.Name = ResourceKeys.GetString(47595);
            this.button1.Size = new System.Drawing.Size(ConstantTable.GetInt32(47192), ConstantTable.GetInt32(47196));
            this.button1.TabIndex = ConstantTable.GetInt32(47200);
            this.button1.Text = ResourceKeys.GetString(1420);
            this.button1.UseVisualStyleBackColor = ConstantTable.GetInt32(47204) != 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(ConstantTable.GetInt32(47208), ConstantTable.GetInt32(47212));
            this.button2.Name = ResourceKeys.GetString(60152);
            this.button2.Size = new System.Drawing.Size(ConstantTable.GetInt32(47216), ConstantTable.GetInt32(47220));
            this.button2.TabIndex = ConstantTable.GetInt32(47224);
            this.button2.Text = ResourceKeys.GetString(60177);
            this.button2.UseVisualStyleBackColor = ConstantTable.GetInt32(47228) != 0;
			// 
			// label1
			// 
			this.label1.AutoSize = ConstantTable.GetInt32(47232) != 0;
			this.label1.Location = new System.Drawing.Point(ConstantTable.GetInt32(47236), ConstantTable.GetInt32(47240));
			this.label1.Name = ResourceKeys.GetString(28630);
			this.label1.Size = new System.Drawing.Size(ConstantTable.GetInt32(47244), ConstantTable.GetInt32(47248));
			this.label1.TabIndex = ConstantTable.GetInt32(47252);
			this.label1.Text = ResourceKeys.GetString(60190);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(ConstantTable.GetInt32(47256), ConstantTable.GetInt32(47260));
            this.textBox1.Multiline = ConstantTable.GetInt32(47264) != 0;
            this.textBox1.Name = ResourceKeys.GetString(60229);
            this.textBox1.ScrollBars = (System.Windows.Forms.ScrollBars)ConstantTable.GetInt32(47268);
            this.textBox1.Size = new System.Drawing.Size(ConstantTable.GetInt32(47272), ConstantTable.GetInt32(47276));
            this.textBox1.TabIndex = ConstantTable.GetInt32(47280);
			// 
			// MainForm3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetSingle(47284), ConstantTable.GetSingle(47288));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt32(47292);
			this.ClientSize = new System.Drawing.Size(ConstantTable.GetInt32(47296), ConstantTable.GetInt32(47300));
			this.ControlBox = ConstantTable.GetInt32(47304) != 0;
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Name = ResourceKeys.GetString(60262);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.GetInt32(47308);
			this.Text = ResourceKeys.GetString(14625);
			this.TopMost = ConstantTable.GetInt32(47312) != 0;
			this.ResumeLayout(ConstantTable.GetInt32(47316) != 0);
			this.PerformLayout();
		}
        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
	}
}
