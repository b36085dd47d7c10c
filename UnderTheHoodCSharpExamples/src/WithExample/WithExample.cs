/*
 * Creates the same Person twice, once with separate assignments and once with an object
 * initializer setting the same three values.
 */
namespace UnderTheHoodCSharp.Examples.WithExample {
    class WithExample {
        public void ExampleWithoutWith() {
            Person p = new Person();
            p.FirstName = "Fu";
            p.LastName = "Bar";
            p.Age = 50;
        }

        public void ExampleUsingWith() {
            Person p = new Person() { FirstName = "Fu", LastName = "Bar", Age = 50 };
        }
    }
}
