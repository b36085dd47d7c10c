using System;
using System.Collections;
using System.Collections.Generic;

namespace UnderTheHoodCSharp.Examples.ForEachExamples {
    /// <summary>
    /// Private constructor; the class only holds static helpers.
    /// </summary>
    public sealed class ForEachExamples {
        private ForEachExamples() { }

        /// <summary>
        /// This function uses a foreach-loop to iterate over a 
        /// non-generic enumerable object and call a handler for 
        /// each element in the sequence.
        /// </summary>
        /// <param name="l">The enumerable sequence.</param>
        /// <param name="handler">The handler to be called.</param>
        public static void ForEach(IEnumerable l, Action<object> handler) {
            foreach (var element in l) {
                handler(element);
            }
        }

        /// <summary>
        /// This function is identical to "ForEach" excpet that this
        /// function contains the functionality expressed in "ForEach"
        /// in its IL code.
        /// </summary>
        /// <param name="l">The enumerable sequence.</param>
        /// <param name="handler">The handler to be called.</param>
        public static void ForEachRewritten(IEnumerable l, Action<object> handler) {
            // Calling GetEnumerator on a null sequence throws before the try block, the same as
            // foreach.
            IEnumerator enumerator = l.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    handler(enumerator.Current);
                }
            } finally {
                // The non-generic IEnumerator does not implement IDisposable, so disposal needs a
                // runtime check; enumerators from iterator methods do implement it and must be
                // disposed so their finally blocks run.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// This function uses a foreach-loop to iterate over a 
        /// generic enumerable object and call a handler for 
        /// each element in the sequence.
        /// </summary>
        /// <param name="l">The enumerable sequence.</param>
        /// <param name="handler">The handler to be called.</param>
        public static void GenericForEach<T>(IEnumerable<T> l, Action<T> handler) {
            foreach (var element in l) {
                handler(element);
            }
        }

        /// <summary>
        /// This function is identical to "GenericForEach" excpet that this
        /// function contains the functionality expressed in "GenericForEach"
        /// in its IL code.
        /// </summary>
        /// <param name="l">The enumerable sequence.</param>
        /// <param name="handler">The handler to be called.</param>
        public static void GenericForEachRewritten<T>(IEnumerable<T> l, Action<T> handler) {
            IEnumerator<T> enumerator = l.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    handler(enumerator.Current);
                }
            } finally {
                // IEnumerator<T> implements IDisposable, so Dispose needs no type check.
                if (enumerator != null) {
                    enumerator.Dispose();
                }
            }
        }
    }
}
