/*
 * Builds ten buttons labelled "1" whose handlers capture nothing. Each handler reads the clicked
 * button from sender and adds one to its numeric text, so two clicks on one button show "3".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UnderTheHoodCSharp.Examples.LambdaExamples {
    public class EasyLambdaButtonFactory : IButtonFactory {
        IEnumerable<Button> IButtonFactory.GenerateButtons() {
            var buttons = new List<Button>();

            for (int i = 1; i <= 10; i++) {
                Button btn = new Button();
                btn.Text = "1";
                btn.Click += (object sender, EventArgs e) => {
                    Button b = (sender as Button);
                    b.Text = (Convert.ToInt32(b.Text) + 1).ToString();
                };
                buttons.Add(btn);
            }

            return buttons;
        }
    }
}
