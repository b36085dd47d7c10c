/*
 * Runs a method of a type generated at run time and shows what it writes: each button clears the
 * text box and invokes the method named at construction, passing a line-appending callback and a
 * flag for the exception path.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using UnderTheHoodCSharp.Examples.EmitExamples;

namespace UnderTheHoodCSharp
{
    public partial class EmitForm : Form
    {
        private readonly string _methodName;
            
        public EmitForm( string methodName )
        {
            InitializeComponent();
            _methodName = methodName;
        }

        private void btnEmit_Click( object sender, EventArgs e )
        {
            CreateDynamicObjectAndInvokeWrite( false );
        }

        private void btnEmitException_Click( object sender, EventArgs e )
        {
            CreateDynamicObjectAndInvokeWrite( true );
        }

        private void CreateDynamicObjectAndInvokeWrite( bool throwEx )
        {
            txtEmit.Text = string.Empty;
            Action<string> appendToTextBox = s => txtEmit.Text += s + Environment.NewLine;
            // Generated afresh on each click.
            Type type = TypeFactory.GenerateDynamicType();
            // With a null target, InvokeMember binds only a static method taking the callback and
            // flag.
            type.InvokeMember( _methodName, BindingFlags.InvokeMethod, null, null, new object[] { appendToTextBox, throwEx } );
        }
    }
}
