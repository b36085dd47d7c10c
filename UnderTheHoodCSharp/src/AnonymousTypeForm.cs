/*
 * Shows a grid of people produced by an IPeopleFactory passed into the constructor. The
 * constructor builds the controls first and then stores the factory. The Load event, wired at the
 * end of InitializeComponent, binds the factory's result to the grid. The grid's two read-only
 * columns pick the FullName and Age properties of each bound item by name through
 * DataPropertyName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UnderTheHoodCSharp.Examples.AnonymousTypeExamples;

namespace UnderTheHoodCSharp
{
  /// <summary>
  /// A form for testing anonymous type examples
  /// </summary>
  public class AnonymousTypeForm : Form
  {
    private IPeopleFactory _peopleFactory;

    internal DataGridView dgvPeople;
    internal DataGridViewTextBoxColumn colFullName;
    internal DataGridViewTextBoxColumn colAge;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// A form for testing an anonymous type example
    /// </summary>
    /// <param name='peopleFactory'>
    /// A factory that makes people
    /// </param>
    public AnonymousTypeForm(IPeopleFactory peopleFactory)
    {
      InitializeComponent();
      _peopleFactory = peopleFactory;
    }

    void AnonymousTypeForm_Load(object sender, EventArgs e)
    {
      BindToGrid();
    }

    private void BindToGrid()
    {
      // Binding happens on Load rather than in the constructor, so the factory is first called
      // when the form is shown, after _peopleFactory has been assigned.
      dgvPeople.DataSource = _peopleFactory.GeneratePeople();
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
      this.dgvPeople = new System.Windows.Forms.DataGridView();
      this.colFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPeople)).BeginInit();
      this.SuspendLayout();
      //
      // dgvPeople
      //
      this.dgvPeople.AllowUserToOrderColumns = true;
      this.dgvPeople.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPeople.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colFullName,
        this.colAge});
      this.dgvPeople.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvPeople.Location = new System.Drawing.Point(0, 0);
      this.dgvPeople.Name = "dgvPeople";
      this.dgvPeople.Size = new System.Drawing.Size(660, 372);
      this.dgvPeople.TabIndex = 1;
      //
      // colFullName
      //
      this.colFullName.DataPropertyName = "FullName";
      this.colFullName.HeaderText = "Full name";
      this.colFullName.Name = "colFullName";
      this.colFullName.ReadOnly = true;
      this.colFullName.Width = 500;
      //
      // colAge
      //
      this.colAge.DataPropertyName = "Age";
      this.colAge.HeaderText = "Age";
      this.colAge.Name = "colAge";
      this.colAge.ReadOnly = true;
      //
      // AnonymousTypeForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(660, 372);
      this.Controls.Add(this.dgvPeople);
      this.Name = "AnonymousTypeForm";
      this.Text = "Anonymous type form";
      this.Load += new System.EventHandler(this.AnonymousTypeForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgvPeople)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
