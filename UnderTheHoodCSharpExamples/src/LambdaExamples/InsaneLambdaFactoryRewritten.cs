/*
 * Spells out captured state by hand. InnerClass1 holds what all ten buttons share: counter and a
 * link back to the factory. InnerClass2 holds one button and the shared InnerClass1, and its
 * EventHandler serves as the click handler. A click raises the shared counter, adds one to the
 * factory's _outerCounter when counter hits a multiple of ten, and relabels only the clicked
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UnderTheHoodCSharp.Examples.LambdaExamples {

    

    public class InsaneLambdaFactoryRewritten : IButtonFactory {
        private int _outerCounter = 1;

        IEnumerable<Button> IButtonFactory.GenerateButtons() {
            // All local variables back to IL code
            InnerClass1 locals = new InnerClass1() {
                field_this = this
            };

            var buttons = new List<Button>();
            locals.counter = 1;

            for (int i = 1; i <= 10; i++) {
                // A new InnerClass2 each time round gives each handler its own btn, while all ten
                // share the same locals.
                InnerClass2 closure = new InnerClass2() {
                    locals = locals
                };
                
                closure.btn = new Button();
                // Reads _outerCounter directly, the same field the handlers reach through
                // locals.field_this.
                closure.btn.Text = (_outerCounter.ToString() + " - " + locals.counter.ToString());
                closure.btn.Click += closure.EventHandler;
                buttons.Add(closure.btn);
            }

            return buttons;
        }

        
        private sealed class InnerClass1 {
            public int counter;
            public InsaneLambdaFactoryRewritten field_this;
        }

        private sealed class InnerClass2 {
            public InnerClass1 locals;
            public Button btn;

            public void EventHandler(object sender, EventArgs e) {
                locals.counter = locals.counter + 1;
                // Each multiple of ten that counter reaches raises _outerCounter; with counter at 9,
                // the next click makes it 10 and _outerCounter goes from 1 to 2.
                if ((locals.counter % 10) == 0) {
                    locals.field_this._outerCounter = locals.field_this._outerCounter + 1;
                }

                btn.Text = (locals.field_this._outerCounter.ToString() + " - " + locals.counter.ToString());
            }
        }
    }
}
