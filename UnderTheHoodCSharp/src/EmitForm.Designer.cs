namespace UnderTheHoodCSharp
{
    partial class EmitForm
    {
        internal System.Windows.Forms.Button btnEmit;
        internal System.Windows.Forms.Button btnEmitException;
        internal System.Windows.Forms.TextBox txtEmit;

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
            this.btnEmit = new System.Windows.Forms.Button();
            this.btnEmitException = new System.Windows.Forms.Button();
            this.txtEmit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnEmit
            // 
            this.btnEmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmit.Location = new System.Drawing.Point( 159, 319 );
            this.btnEmit.Name = "btnEmit";
            this.btnEmit.Size = new System.Drawing.Size(88, 23);
            this.btnEmit.TabIndex = 5;
            this.btnEmit.Text = "Emit";
            this.btnEmit.UseVisualStyleBackColor = true;
            this.btnEmit.Click += new System.EventHandler(this.btnEmit_Click);
            // 
            // btnEmitException
            // 
            this.btnEmitException.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmitException.Location = new System.Drawing.Point( 253, 319 );
            this.btnEmitException.Name = "btnEmitException";
            this.btnEmitException.Size = new System.Drawing.Size(88, 23);
            this.btnEmitException.TabIndex = 4;
            this.btnEmitException.Text = "Emit exception";
            this.btnEmitException.UseVisualStyleBackColor = true;
            this.btnEmitException.Click += new System.EventHandler(this.btnEmitException_Click);
            // 
            // txtEmit
            // 
            this.txtEmit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmit.Location = new System.Drawing.Point(12, 12);
            this.txtEmit.Multiline = true;
            this.txtEmit.Name = "txtEmit";
            this.txtEmit.Size = new System.Drawing.Size(329, 301);
            this.txtEmit.TabIndex = 3;
            // 
            // EmitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 354);
            this.Controls.Add(this.btnEmit);
            this.Controls.Add(this.btnEmitException);
            this.Controls.Add(this.txtEmit);
            this.Name = "EmitForm";
            this.Text = "Emit form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
