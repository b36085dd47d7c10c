namespace UnderTheHoodCSharp
{
    partial class ForEachForm
    {
        internal System.Windows.Forms.GroupBox gbxGenericForEachRewritten;
        internal System.Windows.Forms.TextBox txtGenericForEachRewritten;
        internal System.Windows.Forms.Button btnRunGenericForEachRewritten;
        internal System.Windows.Forms.GroupBox gbxGenericForEach;
        internal System.Windows.Forms.TextBox txtGenericForEach;
        internal System.Windows.Forms.Button btnRunGenericForEach;
        internal System.Windows.Forms.GroupBox gbxForEachRewritten;
        internal System.Windows.Forms.TextBox txtForEachRewritten;
        internal System.Windows.Forms.Button btnRunForEachRewritten;
        internal System.Windows.Forms.GroupBox gbxForEach;
        internal System.Windows.Forms.TextBox txtForEach;
        internal System.Windows.Forms.Button btnRunForEach;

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
            this.gbxGenericForEachRewritten = new System.Windows.Forms.GroupBox();
            this.txtGenericForEachRewritten = new System.Windows.Forms.TextBox();
            this.btnRunGenericForEachRewritten = new System.Windows.Forms.Button();
            this.gbxGenericForEach = new System.Windows.Forms.GroupBox();
            this.txtGenericForEach = new System.Windows.Forms.TextBox();
            this.btnRunGenericForEach = new System.Windows.Forms.Button();
            this.gbxForEachRewritten = new System.Windows.Forms.GroupBox();
            this.txtForEachRewritten = new System.Windows.Forms.TextBox();
            this.btnRunForEachRewritten = new System.Windows.Forms.Button();
            this.gbxForEach = new System.Windows.Forms.GroupBox();
            this.txtForEach = new System.Windows.Forms.TextBox();
            this.btnRunForEach = new System.Windows.Forms.Button();
            this.gbxGenericForEachRewritten.SuspendLayout();
            this.gbxGenericForEach.SuspendLayout();
            this.gbxForEachRewritten.SuspendLayout();
            this.gbxForEach.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxGenericForEachRewritten
            // 
            this.gbxGenericForEachRewritten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGenericForEachRewritten.Controls.Add(this.txtGenericForEachRewritten);
            this.gbxGenericForEachRewritten.Controls.Add(this.btnRunGenericForEachRewritten);
            this.gbxGenericForEachRewritten.Location = new System.Drawing.Point(12, 174);
            this.gbxGenericForEachRewritten.Name = "gbxGenericForEachRewritten";
            this.gbxGenericForEachRewritten.Size = new System.Drawing.Size(400, 48);
            this.gbxGenericForEachRewritten.TabIndex = 11;
            this.gbxGenericForEachRewritten.TabStop = false;
            this.gbxGenericForEachRewritten.Text = "Generic for each rewritten";
            // 
            // txtGenericForEachRewritten
            // 
            this.txtGenericForEachRewritten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGenericForEachRewritten.Location = new System.Drawing.Point(87, 21);
            this.txtGenericForEachRewritten.Name = "txtGenericForEachRewritten";
            this.txtGenericForEachRewritten.ReadOnly = true;
            this.txtGenericForEachRewritten.Size = new System.Drawing.Size(307, 20);
            this.txtGenericForEachRewritten.TabIndex = 1;
            // 
            // btnRunGenericForEachRewritten
            // 
            this.btnRunGenericForEachRewritten.Location = new System.Drawing.Point(6, 19);
            this.btnRunGenericForEachRewritten.Name = "btnRunGenericForEachRewritten";
            this.btnRunGenericForEachRewritten.Size = new System.Drawing.Size(75, 23);
            this.btnRunGenericForEachRewritten.TabIndex = 3;
            this.btnRunGenericForEachRewritten.Text = "Run";
            this.btnRunGenericForEachRewritten.UseVisualStyleBackColor = true;
            this.btnRunGenericForEachRewritten.Click += new System.EventHandler(this.btnRunGenericForEachRewritten_Click);
            // 
            // gbxGenericForEach
            // 
            this.gbxGenericForEach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGenericForEach.Controls.Add(this.txtGenericForEach);
            this.gbxGenericForEach.Controls.Add(this.btnRunGenericForEach);
            this.gbxGenericForEach.Location = new System.Drawing.Point(12, 120);
            this.gbxGenericForEach.Name = "gbxGenericForEach";
            this.gbxGenericForEach.Size = new System.Drawing.Size(400, 48);
            this.gbxGenericForEach.TabIndex = 10;
            this.gbxGenericForEach.TabStop = false;
            this.gbxGenericForEach.Text = "Generic for each";
            // 
            // txtGenericForEach
            // 
            this.txtGenericForEach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGenericForEach.Location = new System.Drawing.Point(87, 21);
            this.txtGenericForEach.Name = "txtGenericForEach";
            this.txtGenericForEach.ReadOnly = true;
            this.txtGenericForEach.Size = new System.Drawing.Size(307, 20);
            this.txtGenericForEach.TabIndex = 1;
            // 
            // btnRunGenericForEach
            // 
            this.btnRunGenericForEach.Location = new System.Drawing.Point(6, 19);
            this.btnRunGenericForEach.Name = "btnRunGenericForEach";
            this.btnRunGenericForEach.Size = new System.Drawing.Size(75, 23);
            this.btnRunGenericForEach.TabIndex = 2;
            this.btnRunGenericForEach.Text = "Run";
            this.btnRunGenericForEach.UseVisualStyleBackColor = true;
            this.btnRunGenericForEach.Click += new System.EventHandler(this.btnRunGenericForEach_Click);
            // 
            // gbxForEachRewritten
            // 
            this.gbxForEachRewritten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxForEachRewritten.Controls.Add(this.txtForEachRewritten);
            this.gbxForEachRewritten.Controls.Add(this.btnRunForEachRewritten);
            this.gbxForEachRewritten.Location = new System.Drawing.Point(12, 66);
            this.gbxForEachRewritten.Name = "gbxForEachRewritten";
            this.gbxForEachRewritten.Size = new System.Drawing.Size(400, 48);
            this.gbxForEachRewritten.TabIndex = 9;
            this.gbxForEachRewritten.TabStop = false;
            this.gbxForEachRewritten.Text = "For each rewritten";
            // 
            // txtForEachRewritten
            // 
            this.txtForEachRewritten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtForEachRewritten.Location = new System.Drawing.Point(87, 21);
            this.txtForEachRewritten.Name = "txtForEachRewritten";
            this.txtForEachRewritten.ReadOnly = true;
            this.txtForEachRewritten.Size = new System.Drawing.Size(307, 20);
            this.txtForEachRewritten.TabIndex = 1;
            // 
            // btnRunForEachRewritten
            // 
            this.btnRunForEachRewritten.Location = new System.Drawing.Point(6, 19);
            this.btnRunForEachRewritten.Name = "btnRunForEachRewritten";
            this.btnRunForEachRewritten.Size = new System.Drawing.Size(75, 23);
            this.btnRunForEachRewritten.TabIndex = 1;
            this.btnRunForEachRewritten.Text = "Run";
            this.btnRunForEachRewritten.UseVisualStyleBackColor = true;
            this.btnRunForEachRewritten.Click += new System.EventHandler(this.btnRunForEachRewritten_Click);
            // 
            // gbxForEach
            // 
            this.gbxForEach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxForEach.Controls.Add(this.txtForEach);
            this.gbxForEach.Controls.Add(this.btnRunForEach);
            this.gbxForEach.Location = new System.Drawing.Point(12, 12);
            this.gbxForEach.Name = "gbxForEach";
            this.gbxForEach.Size = new System.Drawing.Size(400, 48);
            this.gbxForEach.TabIndex = 8;
            this.gbxForEach.TabStop = false;
            this.gbxForEach.Text = "For each";
            // 
            // txtForEach
            // 
            this.txtForEach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtForEach.Location = new System.Drawing.Point(87, 21);
            this.txtForEach.Name = "txtForEach";
            this.txtForEach.ReadOnly = true;
            this.txtForEach.Size = new System.Drawing.Size(307, 20);
            this.txtForEach.TabIndex = 1;
            // 
            // btnRunForEach
            // 
            this.btnRunForEach.Location = new System.Drawing.Point(6, 19);
            this.btnRunForEach.Name = "btnRunForEach";
            this.btnRunForEach.Size = new System.Drawing.Size(75, 23);
            this.btnRunForEach.TabIndex = 0;
            this.btnRunForEach.Text = "Run";
            this.btnRunForEach.UseVisualStyleBackColor = true;
            this.btnRunForEach.Click += new System.EventHandler(this.btnRunForEach_Click);
            // 
            // ForEachForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 241);
            this.Controls.Add(this.gbxGenericForEachRewritten);
            this.Controls.Add(this.gbxGenericForEach);
            this.Controls.Add(this.gbxForEachRewritten);
            this.Controls.Add(this.gbxForEach);
            this.Name = "ForEachForm";
            this.Text = "For each form";
            this.gbxGenericForEachRewritten.ResumeLayout(false);
            this.gbxGenericForEachRewritten.PerformLayout();
            this.gbxGenericForEach.ResumeLayout(false);
            this.gbxGenericForEach.PerformLayout();
            this.gbxForEachRewritten.ResumeLayout(false);
            this.gbxForEachRewritten.PerformLayout();
            this.gbxForEach.ResumeLayout(false);
            this.gbxForEach.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
