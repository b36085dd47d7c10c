/*
 * Supplies four fixed sample people. Each GetPeople call builds a new list of new Person objects,
 * so a caller's changes never reach later calls. The private constructor blocks instances.
 */
using System.Collections.Generic;

namespace UnderTheHoodCSharp.Examples.AnonymousTypeExamples {
    sealed class PeopleHelper {
        private PeopleHelper() { }
        
        public static List<Person> GetPeople() {
            return new List<Person>() {
                new Person {FirstName = "Lisa", LastName = "Hall", Age = 70},
                new Person {FirstName = "John", LastName = "Doe", Age = 18},
                new Person {FirstName = "Joe", LastName = "Johnsson", Age = 46},
                new Person {FirstName = "Mary", LastName = "Smith", Age = 30}
            };
        }
    }
}
