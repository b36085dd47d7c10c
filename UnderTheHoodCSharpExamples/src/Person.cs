/*
 * Plain holder of names and age used by the sample data.
 */
namespace UnderTheHoodCSharp.Examples {
    class Person {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int Age { get; set; }
    }
}
