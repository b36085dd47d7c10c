/*
 * Main window that launches each demo. Every button's Click handler, wired in InitializeComponent,
 * creates a new window and shows it modelessly; the iterator button shows a message box instead.
 * The five lambda buttons all open LambdaForm and differ only in the factory they pass. The three
 * anonymous type buttons all open AnonymousTypeForm with a different people factory. The two emit
 * buttons pass a string to EmitForm. Each handler appends a suffix to the new form's title so the
 * open windows can be told apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UnderTheHoodCSharp.Examples.AnonymousTypeExamples;
using UnderTheHoodCSharp.Examples.LambdaExamples;
using UnderTheHoodCSharp.Examples.IteratorExample;

namespace UnderTheHoodCSharp
{
  /// <summary>
  /// The main form
  /// Shows examples of interesting things under the hood of C#
  /// </summary>
  public class MainForm : Form
  {
    internal GroupBox gbxEmitExamples;
    internal Button btnExpressionTrees;
    internal Button btnEmit;
    internal GroupBox gbxForEachExamples;
    internal Button btnForEach;
    internal GroupBox gbxAnonymousTypeExamples;
    internal Button btnAnonymousTypeFormal;
    internal Button btnAnonymousTypeBugged;
    internal Button btnAnonymousTypeNickName;
    internal GroupBox gbxLambdaExamples;
    internal Button btnInsaneRewritten;
    internal Button btnInsaneLambda;
    internal Button btnHardLambda;
    internal Button btnEasyLambda;
    internal Button btnMediumLambda;
    internal GroupBox gbxIteratorExample;
    internal Button btnIterator;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The main form
    /// </summary>
    public MainForm()
    {
      InitializeComponent();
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

    /// <summary>
    /// Each group box and button is anchored top, left and right, so buttons stretch horizontally
    /// when the form widens while keeping their vertical positions.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbxEmitExamples = new System.Windows.Forms.GroupBox();
      this.btnExpressionTrees = new System.Windows.Forms.Button();
      this.btnEmit = new System.Windows.Forms.Button();
      this.gbxForEachExamples = new System.Windows.Forms.GroupBox();
      this.btnForEach = new System.Windows.Forms.Button();
      this.gbxAnonymousTypeExamples = new System.Windows.Forms.GroupBox();
      this.btnAnonymousTypeFormal = new System.Windows.Forms.Button();
      this.btnAnonymousTypeBugged = new System.Windows.Forms.Button();
      this.btnAnonymousTypeNickName = new System.Windows.Forms.Button();
      this.gbxLambdaExamples = new System.Windows.Forms.GroupBox();
      this.btnInsaneRewritten = new System.Windows.Forms.Button();
      this.btnInsaneLambda = new System.Windows.Forms.Button();
      this.btnHardLambda = new System.Windows.Forms.Button();
      this.btnEasyLambda = new System.Windows.Forms.Button();
      this.btnMediumLambda = new System.Windows.Forms.Button();
      this.gbxIteratorExample = new System.Windows.Forms.GroupBox();
      this.btnIterator = new System.Windows.Forms.Button();
      this.gbxEmitExamples.SuspendLayout();
      this.gbxForEachExamples.SuspendLayout();
      this.gbxAnonymousTypeExamples.SuspendLayout();
      this.gbxLambdaExamples.SuspendLayout();
      this.gbxIteratorExample.SuspendLayout();
      this.SuspendLayout();
      //
      // gbxEmitExamples
      //
      this.gbxEmitExamples.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxEmitExamples.Controls.Add(this.btnExpressionTrees);
      this.gbxEmitExamples.Controls.Add(this.btnEmit);
      this.gbxEmitExamples.Location = new System.Drawing.Point(12, 455);
      this.gbxEmitExamples.Name = "gbxEmitExamples";
      this.gbxEmitExamples.Size = new System.Drawing.Size(400, 101);
      this.gbxEmitExamples.TabIndex = 12;
      this.gbxEmitExamples.TabStop = false;
      this.gbxEmitExamples.Text = "Emit examples";
      //
      // btnExpressionTrees
      //
      this.btnExpressionTrees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExpressionTrees.Location = new System.Drawing.Point(6, 60);
      this.btnExpressionTrees.Name = "btnExpressionTrees";
      this.btnExpressionTrees.Size = new System.Drawing.Size(388, 35);
      this.btnExpressionTrees.TabIndex = 4;
      this.btnExpressionTrees.Text = "Expression trees";
      this.btnExpressionTrees.UseVisualStyleBackColor = true;
      this.btnExpressionTrees.Click += new System.EventHandler(this.btnExpressionTrees_Click);
      //
      // btnEmit
      //
      this.btnEmit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEmit.Location = new System.Drawing.Point(6, 19);
      this.btnEmit.Name = "btnEmit";
      this.btnEmit.Size = new System.Drawing.Size(388, 35);
      this.btnEmit.TabIndex = 3;
      this.btnEmit.Text = "Emit";
      this.btnEmit.UseVisualStyleBackColor = true;
      this.btnEmit.Click += new System.EventHandler(this.btnEmit_Click);
      //
      // gbxForEachExamples
      //
      this.gbxForEachExamples.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxForEachExamples.Controls.Add(this.btnForEach);
      this.gbxForEachExamples.Location = new System.Drawing.Point(12, 12);
      this.gbxForEachExamples.Name = "gbxForEachExamples";
      this.gbxForEachExamples.Size = new System.Drawing.Size(400, 60);
      this.gbxForEachExamples.TabIndex = 11;
      this.gbxForEachExamples.TabStop = false;
      this.gbxForEachExamples.Text = "For each examples";
      //
      // btnForEach
      //
      this.btnForEach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnForEach.Location = new System.Drawing.Point(6, 19);
      this.btnForEach.Name = "btnForEach";
      this.btnForEach.Size = new System.Drawing.Size(388, 35);
      this.btnForEach.TabIndex = 1;
      this.btnForEach.Text = "For each";
      this.btnForEach.UseVisualStyleBackColor = true;
      this.btnForEach.Click += new System.EventHandler(this.btnForEach_Click);
      //
      // gbxAnonymousTypeExamples
      //
      this.gbxAnonymousTypeExamples.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxAnonymousTypeExamples.Controls.Add(this.btnAnonymousTypeFormal);
      this.gbxAnonymousTypeExamples.Controls.Add(this.btnAnonymousTypeBugged);
      this.gbxAnonymousTypeExamples.Controls.Add(this.btnAnonymousTypeNickName);
      this.gbxAnonymousTypeExamples.Location = new System.Drawing.Point(12, 305);
      this.gbxAnonymousTypeExamples.Name = "gbxAnonymousTypeExamples";
      this.gbxAnonymousTypeExamples.Size = new System.Drawing.Size(400, 144);
      this.gbxAnonymousTypeExamples.TabIndex = 10;
      this.gbxAnonymousTypeExamples.TabStop = false;
      this.gbxAnonymousTypeExamples.Text = "Anonymous type examples";
      //
      // btnAnonymousTypeFormal
      //
      this.btnAnonymousTypeFormal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAnonymousTypeFormal.Location = new System.Drawing.Point(6, 19);
      this.btnAnonymousTypeFormal.Name = "btnAnonymousTypeFormal";
      this.btnAnonymousTypeFormal.Size = new System.Drawing.Size(388, 35);
      this.btnAnonymousTypeFormal.TabIndex = 2;
      this.btnAnonymousTypeFormal.Text = "Anonymous type formal";
      this.btnAnonymousTypeFormal.UseVisualStyleBackColor = true;
      this.btnAnonymousTypeFormal.Click += new System.EventHandler(this.btnAnonymousTypeFormal_Click);
      //
      // btnAnonymousTypeBugged
      //
      this.btnAnonymousTypeBugged.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAnonymousTypeBugged.Location = new System.Drawing.Point(6, 105);
      this.btnAnonymousTypeBugged.Name = "btnAnonymousTypeBugged";
      this.btnAnonymousTypeBugged.Size = new System.Drawing.Size(388, 33);
      this.btnAnonymousTypeBugged.TabIndex = 4;
      this.btnAnonymousTypeBugged.Text = "Anonymous type bugged";
      this.btnAnonymousTypeBugged.UseVisualStyleBackColor = true;
      this.btnAnonymousTypeBugged.Click += new System.EventHandler(this.btnAnonymousTypeBugged_Click);
      //
      // btnAnonymousTypeNickName
      //
      this.btnAnonymousTypeNickName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAnonymousTypeNickName.Location = new System.Drawing.Point(6, 60);
      this.btnAnonymousTypeNickName.Name = "btnAnonymousTypeNickName";
      this.btnAnonymousTypeNickName.Size = new System.Drawing.Size(388, 35);
      this.btnAnonymousTypeNickName.TabIndex = 3;
      this.btnAnonymousTypeNickName.Text = "Anonymous type nickname";
      this.btnAnonymousTypeNickName.UseVisualStyleBackColor = true;
      this.btnAnonymousTypeNickName.Click += new System.EventHandler(this.btnAnonymousTypeNickName_Click);
      //
      // gbxLambdaExamples
      //
      this.gbxLambdaExamples.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxLambdaExamples.Controls.Add(this.btnInsaneRewritten);
      this.gbxLambdaExamples.Controls.Add(this.btnInsaneLambda);
      this.gbxLambdaExamples.Controls.Add(this.btnHardLambda);
      this.gbxLambdaExamples.Controls.Add(this.btnEasyLambda);
      this.gbxLambdaExamples.Controls.Add(this.btnMediumLambda);
      this.gbxLambdaExamples.Location = new System.Drawing.Point(12, 78);
      this.gbxLambdaExamples.Name = "gbxLambdaExamples";
      this.gbxLambdaExamples.Size = new System.Drawing.Size(400, 221);
      this.gbxLambdaExamples.TabIndex = 9;
      this.gbxLambdaExamples.TabStop = false;
      this.gbxLambdaExamples.Text = "Lambda examples";
      //
      // btnInsaneRewritten
      //
      this.btnInsaneRewritten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnInsaneRewritten.Location = new System.Drawing.Point(6, 180);
      this.btnInsaneRewritten.Name = "btnInsaneRewritten";
      this.btnInsaneRewritten.Size = new System.Drawing.Size(388, 35);
      this.btnInsaneRewritten.TabIndex = 7;
      this.btnInsaneRewritten.Text = "Insane lambda rewritten";
      this.btnInsaneRewritten.UseVisualStyleBackColor = true;
      this.btnInsaneRewritten.Click += new System.EventHandler(this.btnInsaneRewritten_Click);
      //
      // btnInsaneLambda
      //
      this.btnInsaneLambda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnInsaneLambda.Location = new System.Drawing.Point(6, 139);
      this.btnInsaneLambda.Name = "btnInsaneLambda";
      this.btnInsaneLambda.Size = new System.Drawing.Size(388, 35);
      this.btnInsaneLambda.TabIndex = 3;
      this.btnInsaneLambda.Text = "Insane lambda";
      this.btnInsaneLambda.UseVisualStyleBackColor = true;
      this.btnInsaneLambda.Click += new System.EventHandler(this.btnInsaneLambda_Click);
      //
      // btnHardLambda
      //
      this.btnHardLambda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHardLambda.Location = new System.Drawing.Point(6, 98);
      this.btnHardLambda.Name = "btnHardLambda";
      this.btnHardLambda.Size = new System.Drawing.Size(388, 35);
      this.btnHardLambda.TabIndex = 2;
      this.btnHardLambda.Text = "Hard lambda";
      this.btnHardLambda.UseVisualStyleBackColor = true;
      this.btnHardLambda.Click += new System.EventHandler(this.btnHardLambda_Click);
      //
      // btnEasyLambda
      //
      this.btnEasyLambda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEasyLambda.Location = new System.Drawing.Point(6, 19);
      this.btnEasyLambda.Name = "btnEasyLambda";
      this.btnEasyLambda.Size = new System.Drawing.Size(388, 35);
      this.btnEasyLambda.TabIndex = 0;
      this.btnEasyLambda.Text = "Easy lambda";
      this.btnEasyLambda.UseVisualStyleBackColor = true;
      this.btnEasyLambda.Click += new System.EventHandler(this.btnEasyLambda_Click);
      //
      // btnMediumLambda
      //
      this.btnMediumLambda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMediumLambda.Location = new System.Drawing.Point(6, 60);
      this.btnMediumLambda.Name = "btnMediumLambda";
      this.btnMediumLambda.Size = new System.Drawing.Size(388, 35);
      this.btnMediumLambda.TabIndex = 1;
      this.btnMediumLambda.Text = "Medium lambda";
      this.btnMediumLambda.UseVisualStyleBackColor = true;
      this.btnMediumLambda.Click += new System.EventHandler(this.btnMediumLambda_Click);
      //
      // gbxIteratorExample
      //
      this.gbxIteratorExample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxIteratorExample.Controls.Add(this.btnIterator);
      this.gbxIteratorExample.Location = new System.Drawing.Point(12, 562);
      this.gbxIteratorExample.Name = "gbxIteratorExample";
      this.gbxIteratorExample.Size = new System.Drawing.Size(400, 60);
      this.gbxIteratorExample.TabIndex = 13;
      this.gbxIteratorExample.TabStop = false;
      this.gbxIteratorExample.Text = "Iterator example";
      //
      // btnIterator
      //
      this.btnIterator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btnIterator.Location = new System.Drawing.Point(6, 19);
      this.btnIterator.Name = "btnIterator";
      this.btnIterator.Size = new System.Drawing.Size(388, 35);
      this.btnIterator.TabIndex = 3;
      this.btnIterator.Text = "Iterator";
      this.btnIterator.UseVisualStyleBackColor = true;
      this.btnIterator.Click += new System.EventHandler(this.btnIterator_Click);
      //
      // MainForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(424, 631);
      this.Controls.Add(this.gbxIteratorExample);
      this.Controls.Add(this.gbxEmitExamples);
      this.Controls.Add(this.gbxForEachExamples);
      this.Controls.Add(this.gbxAnonymousTypeExamples);
      this.Controls.Add(this.gbxLambdaExamples);
      this.MinimumSize = new System.Drawing.Size(247, 497);
      this.Name = "MainForm";
      this.Text = "Main form";
      this.gbxEmitExamples.ResumeLayout(false);
      this.gbxForEachExamples.ResumeLayout(false);
      this.gbxAnonymousTypeExamples.ResumeLayout(false);
      this.gbxLambdaExamples.ResumeLayout(false);
      this.gbxIteratorExample.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region ForEach examples

    /// <summary>
    /// Show is modeless, so each click opens another independent window and MainForm stays usable;
    /// no reference to the new form is kept here.
    /// </summary>
    void btnForEach_Click(object sender, EventArgs e)
    {
      var form = new ForEachForm();
      form.Show();
    }

    #endregion

    #region Lambda examples

    private void btnEasyLambda_Click(object sender, EventArgs e)
    {
      // The lambda handlers differ only in the factory passed in; the suffix is appended to
      // whatever title the form has after construction.
      var form = new LambdaForm(new EasyLambdaButtonFactory());
      form.Text = form.Text + " (easy)";
      form.Show();
    }

    private void btnMediumLambda_Click(object sender, EventArgs e)
    {
      var form = new LambdaForm(new MediumLambdaButtonFactory());
      form.Text = form.Text + " (medium)";
      form.Show();
    }

    private void btnHardLambda_Click(object sender, EventArgs e)
    {
      var form = new LambdaForm(new HardLambdaButtonFactory());
      form.Text = form.Text + " (hard)";
      form.Show();
    }

    private void btnInsaneLambda_Click(object sender, EventArgs e)
    {
      var form = new LambdaForm(new InsaneLambdaButtonFactory());
      form.Text = form.Text + " (insane)";
      form.Show();
    }

    private void btnInsaneRewritten_Click(object sender, EventArgs e)
    {
      var form = new LambdaForm(new InsaneLambdaFactoryRewritten());
      form.Text = form.Text + " (insane rewritten)";
      form.Show();
    }
    #endregion

    #region Anonymous type examples

    private void btnAnonymousTypeFormal_Click(object sender, EventArgs e)
    {
      // Each anonymous type handler gives AnonymousTypeForm a different IPeopleFactory, and the
      // grid is filled from it when the new form loads.
      var form = new AnonymousTypeForm(new FormalNamePeopleFactory());
      form.Text = form.Text + " (formal)";
      form.Show();
    }

    private void btnAnonymousTypeNickName_Click(object sender, EventArgs e)
    {
      var form = new AnonymousTypeForm(new NickNamePeopleFactory());
      form.Text = form.Text + " (nickname)";
      form.Show();
    }

    private void btnAnonymousTypeBugged_Click(object sender, EventArgs e)
    {
      var form = new AnonymousTypeForm(new BuggedPeopleFactory());
      form.Text = form.Text + " (bugged)";
      form.Show();
    }

    #endregion

    #region Emit examples

    private void btnEmit_Click(object sender, EventArgs e)
    {
      // EmitForm takes a string that selects what it runs; the two emit handlers differ only in
      // this string and the title suffix.
      var form = new EmitForm("ExecuteILMethod");
      form.Text = form.Text + " (emit)";
      form.Show();
    }

    private void btnExpressionTrees_Click(object sender, EventArgs e)
    {
      var form = new EmitForm("ExecuteExpressionTreeMethod");
      form.Text = form.Text + " (expression trees)";
      form.Show();
    }

    #endregion

    #region Iterator example

    private void btnIterator_Click(object sender, EventArgs e)
    {
      // Unlike the other handlers, this opens a modal message box showing the string returned by
      // UseTheItator, which is evaluated before the box appears.
      MessageBox.Show(
        Examples.IteratorExample.IteratorExample.UseTheItator(),
        "Iterator example",
        MessageBoxButtons.OK,
        MessageBoxIcon.Asterisk);
    }

    #endregion

  }
}
