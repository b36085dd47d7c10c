/*
 * Builds ten buttons that all capture one shared counter, while each handler keeps its own btn.
 * Any click raises the shared counter and shows it on the clicked button: clicking A then B shows
 * "2" on A and "3" on B.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace UnderTheHoodCSharp.Examples.LambdaExamples {
    public class HardLambdaButtonFactory : IButtonFactory {
        IEnumerable<Button> IButtonFactory.GenerateButtons() {
            var buttons = new List<Button>();
            var counter = 1;

            for (int i = 1; i <= 10; i++) {
                Button btn = new Button();
                btn.Text = counter.ToString();
                btn.Click += (sender, e) => {
                    counter = counter + 1;
                    btn.Text = counter.ToString();
                };
                buttons.Add(btn);
            }

            return buttons;
        }
    }
}
