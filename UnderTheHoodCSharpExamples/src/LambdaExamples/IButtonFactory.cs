/*
 * Factories that create a batch of Windows Forms buttons.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace UnderTheHoodCSharp.Examples.LambdaExamples {
    public interface IButtonFactory {
        IEnumerable<Button> GenerateButtons();
    }
}
