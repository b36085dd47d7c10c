namespace UnderTheHoodCSharp.Examples.PropertyExample {
    // This class simulates the functionality in PropertExample - but compared 
    // to the PropertExample-class this class is implemented in C# as it is written today.
    class PropertyClass {
        private string _Text;
        private int _Number;

        /// <summary>
        /// Explicit backing fields; behaves the same as the auto-properties below.
        /// </summary>
        public string Text {
            get { return _Text; }
            set { _Text = value; }
        }

        public int Number {
            get { return _Number; }
            set { _Number = value; }
        }
    }


    // This class simulates the functionality in PropertExample - but compared 
    // to the PropertExample-class this class is implemented in C# as it is written today.
    class AutoPropertyClass {
        /// <summary>
        /// The compiler supplies the hidden backing fields for these.
        /// </summary>
        public string Text { get; set; }
        public int Number { get; set; }
    }
}
