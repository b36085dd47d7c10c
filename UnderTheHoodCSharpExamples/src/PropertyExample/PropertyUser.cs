/*
 * Stores "Hello" and 42 and reads them back three ways: through auto-properties, through
 * properties over explicit fields, and through plain get_/set_ methods. This lets the three forms
 * be compared call for call.
 */
namespace UnderTheHoodCSharp.Examples.PropertyExample {
    public class PropertyUser {
        public void UseTheAutoProperties() {
            AutoPropertyClass c = new AutoPropertyClass();
            c.Text = "Hello";
            c.Number = 42;

            string s = c.Text;
            int i = c.Number;
        }

        public void UseTheProperties() {
            PropertyClass c = new PropertyClass();
            c.Text = "Hello";
            c.Number = 42;

            string s = c.Text;
            int i = c.Number;
        }

        public void UseTheFunctions() {
            GetterSetterClass c = new GetterSetterClass();
            c.set_Text("Hello");
            c.set_Number(42);

            string s = c.get_Text();
            int i = c.get_Number();
        }
    }
}
