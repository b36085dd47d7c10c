namespace UnderTheHoodCSharp.Examples.PropertyExample {
    // This class simulates the functionality in PropertExample - but compared 
    // to the PropertExample-class this class is implemented in C# as it was written in old Java.
    class GetterSetterClass {
        /// <summary>
        /// The get_ and set_ method names match the accessor methods the compiler emits for a
        /// property, so this class mirrors PropertyClass by hand.
        /// </summary>
        private string _Text;
        private int _Number;

        public string get_Text() { return _Text; }
        public void set_Text(string value) { _Text = value; }

        public int get_Number() { return _Number; }
        public void set_Number(int value) { _Number = value; }
    }
}
