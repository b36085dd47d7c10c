using System.Collections;
using System.Linq;

namespace UnderTheHoodCSharp.Examples.AnonymousTypeExamples {
    public class NickNamePeopleFactory : IPeopleFactory {
        IList IPeopleFactory.GeneratePeople() {
            // Name joins first and last name, for example "Lisa Hall".
            return PeopleHelper.GetPeople().Select(p => new { Name = p.FirstName + " " + p.LastName, p.Age }).ToList();
        }
    }
}
