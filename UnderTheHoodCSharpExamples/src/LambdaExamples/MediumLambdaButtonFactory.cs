/*
 * Builds ten buttons labelled "1". Each handler captures its own btn, which is declared inside the
 * loop, and adds one to that button's numeric text, so each button counts only its own clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UnderTheHoodCSharp.Examples.LambdaExamples {
    public class MediumLambdaButtonFactory : IButtonFactory {
        IEnumerable<Button> IButtonFactory.GenerateButtons() {
            var buttons = new List<Button>();
            
            for (int i = 1; i <= 10; i++) {
                Button btn = new Button();
                btn.Text = "1";
                btn.Click += (sender, e) => {
                    btn.Text = (Convert.ToInt32(btn.Text) + 1).ToString();
                };
                buttons.Add(btn);
            }

            return buttons;
        }
    }
}
