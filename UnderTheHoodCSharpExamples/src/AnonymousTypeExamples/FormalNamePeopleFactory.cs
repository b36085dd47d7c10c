/*
 * Projects the sample people into anonymous objects with Age and a FullName of last name, comma,
 * first name, such as "Hall, Lisa".
 */
using System.Collections;
using System.Linq;

namespace UnderTheHoodCSharp.Examples.AnonymousTypeExamples {
    public class FormalNamePeopleFactory : IPeopleFactory {
        IList IPeopleFactory.GeneratePeople() {
            return PeopleHelper.GetPeople().Select(p => new { FullName = p.LastName + ", " + p.FirstName, p.Age }).ToList();
        }
    }
}
