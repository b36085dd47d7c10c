using System.Collections.Generic;
using System.Windows.Forms;

namespace UnderTheHoodCSharp.Examples.LambdaExamples {
    public class InsaneLambdaButtonFactory : IButtonFactory {
        private int _outerCounter = 1;

        IEnumerable<Button> IButtonFactory.GenerateButtons() {
            var buttons = new List<Button>();
            var counter = 1;

            for (int i = 1; i <= 10; i++) {
                Button btn = new Button();
                btn.Text = (_outerCounter.ToString() + " - " + counter.ToString());
                // The lambda uses both the local counter and the field _outerCounter, so the
                // closure holds the counter and a reference to this factory.
                btn.Click += (sender, e) => {
                    counter = counter + 1;
                    // Each time counter reaches a multiple of ten (first on the ninth click across
                    // all buttons, as it starts at 1) _outerCounter is raised; it stays on the
                    // instance and carries over into later GenerateButtons calls.
                    if ((counter % 10) == 0) {
                        _outerCounter = _outerCounter + 1;
                    }

                    btn.Text = (_outerCounter.ToString() + " - " + counter.ToString());
                };
                buttons.Add(btn);
            }

            return buttons;
        }
    }
}
