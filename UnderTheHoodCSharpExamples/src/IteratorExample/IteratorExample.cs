/*
 * Each foreach step resumes EnumeratorFunction after its last yield. It yields "Hello" then
 * "Iterator!", so UseTheItator returns those two strings, each on its own line.
 */
using System.Collections.Generic;
using System.Text;

namespace UnderTheHoodCSharp.Examples.IteratorExample {
    public class IteratorExample {
        public static string UseTheItator() {
            StringBuilder sb = new StringBuilder();

            foreach (var s in EnumeratorFunction()) {
                sb.AppendLine(s);
            }

            return sb.ToString();
        }

        private static IEnumerable<string> EnumeratorFunction() {
            var someString = "Hello";
            yield return someString;

            someString += " people!";
            yield return "Iterator!";
        }
    }
}
