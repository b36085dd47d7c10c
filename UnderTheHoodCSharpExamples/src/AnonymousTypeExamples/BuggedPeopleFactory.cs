/*
 * Projects the sample people into anonymous objects holding only Age and FirstName, returned as an
 * untyped list.
 */
using System.Collections;
using System.Linq;

namespace UnderTheHoodCSharp.Examples.AnonymousTypeExamples {
    public class BuggedPeopleFactory : IPeopleFactory {
        IList IPeopleFactory.GeneratePeople() {
            return PeopleHelper.GetPeople().Select(p => new { p.Age, p.FirstName }).ToList();
        }
    }
}
