using System.Collections;
using System.Linq;

namespace UnderTheHoodCSharp.Examples.AnonymousTypeExamples {
    public class NickNamePeopleFactory : IPeopleFactory {
        IList IPeopleFactory.GeneratePeople() {
            // FullName joins first and last name, for example "Lisa Hall".
            return PeopleHelper.GetPeople().Select(p => new { FullName = p.FirstName + " " + p.LastName, p.Age }).ToList();
        }
    }
}
