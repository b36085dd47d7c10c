using System.Linq;
using System.Windows.Forms;
using UnderTheHoodCSharp.Examples.LambdaExamples;

namespace UnderTheHoodCSharp
{
  /// <summary>
  /// A form for testing lambda examples
  /// </summary>
  public class LambdaForm : Form
  {
    internal FlowLayoutPanel flpButtons;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// A form for testing a lambda example
    /// </summary>
    /// <param name='buttonFactory'>
    /// A factory that makes the buttons to click
    /// </param>
    public LambdaForm(IButtonFactory buttonFactory)
    {
      InitializeComponent();
      flpButtons.Controls.AddRange(buttonFactory.GenerateButtons().ToArray());
    }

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

    private void InitializeComponent()
    {
      this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.SuspendLayout();
      //
      // flpButtons
      //
      this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flpButtons.Location = new System.Drawing.Point(0, 0);
      this.flpButtons.Name = "flpButtons";
      this.flpButtons.Size = new System.Drawing.Size(420, 72);
      this.flpButtons.TabIndex = 0;
      //
      // LambdaForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(420, 72);
      this.Controls.Add(this.flpButtons);
      this.Name = "LambdaForm";
      this.Text = "Lambda form";
      this.ResumeLayout(false);
    }

    #endregion
  }
}
