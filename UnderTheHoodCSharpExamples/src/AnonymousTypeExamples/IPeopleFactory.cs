/*
 * An untyped IList lets implementers return lists of anonymous-type objects.
 */
using System.Collections;
using System.Collections.Generic;

namespace UnderTheHoodCSharp.Examples.AnonymousTypeExamples {
    public interface IPeopleFactory {
        IList GeneratePeople();
    }
}
