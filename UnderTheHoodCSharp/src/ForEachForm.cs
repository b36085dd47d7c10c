/*
 * Runs four loop examples over the same ten numbers: two get a non-generic ArrayList of boxed
 * ints, two a List<int>, each collection going to a plain and a Rewritten example method. Every
 * handler clears its own read-only box, and the callback prefixes each value with a space, so
 * in-order calls give " 1 2 3 4 5 6 7 8 9 0".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using UnderTheHoodCSharp.Examples.ForEachExamples;

namespace UnderTheHoodCSharp
{
    public partial class ForEachForm : Form
    {
        /// <summary>
        /// Both collections hold equal values in equal order, so paired outputs can be compared
        /// directly.
        /// </summary>
        private readonly ArrayList arrayList = new ArrayList { 1, 2, 3, 4, 5, 6, 7, 8, 9, 0 };
        private readonly List<int> list = new List<int>{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 0 };
            
        public ForEachForm()
        {
            InitializeComponent();
        }

        private void btnRunForEach_Click(object sender, EventArgs e)
        {
            txtForEach.Text = string.Empty;
            ForEachExamples.ForEach(arrayList, o => txtForEach.Text += " " + o);
        }

        private void btnRunForEachRewritten_Click(object sender, EventArgs e)
        {
            txtForEachRewritten.Text = string.Empty;
            ForEachExamples.ForEachRewritten(arrayList, o => txtForEachRewritten.Text += " " + o);
        }

        private void btnRunGenericForEach_Click(object sender, EventArgs e)
        {
            txtGenericForEach.Text = string.Empty;
            ForEachExamples.GenericForEach(list, i => txtGenericForEach.Text += " " + i);
        }

        private void btnRunGenericForEachRewritten_Click(object sender, EventArgs e)
        {
            txtGenericForEachRewritten.Text = string.Empty;
            ForEachExamples.GenericForEachRewritten(list, i => txtGenericForEachRewritten.Text += " " + i);
        }
    }
}
