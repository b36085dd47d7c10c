/*
 * Tests that drive MainForm through its own buttons and check what the opened windows show. Every
 * test gets a new MainForm that is shown before any button is clicked. Open clicks a button and
 * then looks up the new window in Application.OpenForms. Dispose closes every window that is still
 * open, so the next test starts with none. The iterator and emit tests also call the example code
 * directly, or through its forms, to check disposal, logging and output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UnderTheHoodCSharp.Examples.ForEachExamples;
using Xunit;

namespace UnderTheHoodCSharp.Tests
{
  /// <summary>
  /// Each job runs through MainForm's own button. A button clicks only once its form is shown,
  /// and the window it opens is found in Application.OpenForms.
  /// </summary>
  public class MainFormTests : IDisposable
  {
    private readonly MainForm _mainForm = new MainForm();

    public MainFormTests()
    {
      _mainForm.Show();
    }

    public void Dispose()
    {
      // The list is copied first because closing a form removes it from Application.OpenForms
      // while the loop runs.
      foreach (var form in Application.OpenForms.Cast<Form>().ToList())
      {
        form.Close();
      }
      _mainForm.Dispose();
    }

    private T Open<T>(Func<MainForm, Button> button) where T : Form
    {
      button(_mainForm).PerformClick();
      // Last picks the most recently opened window of type T when more than one is open.
      return Application.OpenForms.OfType<T>().Last();
    }

    private static string[] Lines(string text)
    {
      // Removing carriage returns lets CRLF and LF text split the same way, and RemoveEmptyEntries
      // drops the empty piece after a trailing newline. For example, "a\r\nb\r\n" gives ["a",
      // "b"].
      return text.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ForEachWindowRunsAllFourLoops()
    {
      var form = Open<ForEachForm>(m => m.btnForEach);

      Assert.Equal(
        new[] { "For each", "For each rewritten", "Generic for each", "Generic for each rewritten" },
        new[] { form.gbxForEach, form.gbxForEachRewritten, form.gbxGenericForEach, form.gbxGenericForEachRewritten }.Select(g => g.Text));
      var runs = new[] {
        Tuple.Create(form.btnRunForEach, form.txtForEach),
        Tuple.Create(form.btnRunForEachRewritten, form.txtForEachRewritten),
        Tuple.Create(form.btnRunGenericForEach, form.txtGenericForEach),
        Tuple.Create(form.btnRunGenericForEachRewritten, form.txtGenericForEachRewritten) };
      foreach (var run in runs)
      {
        // Each run button is clicked twice, but only one set of digits is expected, so a second
        // run has to replace the box's text rather than add to it.
        run.Item1.PerformClick();
        run.Item1.PerformClick();
        Assert.Equal(" 1 2 3 4 5 6 7 8 9 0", run.Item2.Text);
      }
    }

    /// <summary>
    /// Shared by every CountsDisposal enumerator and reset before each loop is checked.
    /// </summary>
    private static int _disposals;

    /// <summary>
    /// The finally block runs when iteration finishes, or when the enumerator is disposed while
    /// paused at a yield.
    /// </summary>
    private static IEnumerable<int> CountsDisposal()
    {
      try
      {
        yield return 1;
        yield return 2;
      }
      finally
      {
        _disposals++;
      }
    }

    [Fact]
    public void RewrittenForEachDisposesTheEnumeratorAlsoWhenTheHandlerThrows()
    {
      // The non-generic loop hands out objects, so each one is cast back to int before it reaches
      // the handler.
      var loops = new Action<Action<int>>[] {
        h => ForEachExamples.ForEachRewritten(CountsDisposal(), o => h((int)o)),
        h => ForEachExamples.GenericForEachRewritten(CountsDisposal(), h) };
      foreach (var loop in loops)
      {
        _disposals = 0;
        var seen = new List<int>();
        loop(seen.Add);
        Assert.Equal(new[] { 1, 2 }, seen);
        Assert.Equal(1, _disposals);

        Assert.Throws<InvalidOperationException>(() => loop(i => { throw new InvalidOperationException(); }));
        // The handler throws on the first item, while the iterator is paused at its first yield,
        // so the count only reaches 2 if the loop disposes the enumerator on the way out.
        Assert.Equal(2, _disposals);
      }
    }

    /// <summary>
    /// Each case holds the kind, the texts of buttons 0, 3 and 5 after three clicks on button 0 and
    /// one on button 3, and the expected text of button 7. A null for button 7 skips that check.
    /// </summary>
    public static IEnumerable<object[]> LambdaCases()
    {
      yield return new object[] { "easy", new[] { "4", "2", "1" }, null };
      yield return new object[] { "medium", new[] { "4", "2", "1" }, null };
      yield return new object[] { "hard", new[] { "4", "5", "1" }, null };
      yield return new object[] { "insane", new[] { "1 - 4", "1 - 5", "1 - 1" }, "2 - 10" };
      yield return new object[] { "insane rewritten", new[] { "1 - 4", "1 - 5", "1 - 1" }, "2 - 10" };
    }

    [Theory]
    [MemberData(nameof(LambdaCases))]
    public void LambdaButtonsCountAsTheirClosuresCapture(string kind, string[] texts, string button7AfterNineClicks)
    {
      var buttonOf = new Dictionary<string, Func<MainForm, Button>> {
        { "easy", m => m.btnEasyLambda },
        { "medium", m => m.btnMediumLambda },
        { "hard", m => m.btnHardLambda },
        { "insane", m => m.btnInsaneLambda },
        { "insane rewritten", m => m.btnInsaneRewritten } };
      var form = Open<LambdaForm>(buttonOf[kind]);
      var buttons = form.flpButtons.Controls.OfType<Button>().ToList();

      Assert.Equal("Lambda form (" + kind + ")", form.Text);
      Assert.Equal(10, buttons.Count);
      buttons[0].PerformClick();
      buttons[0].PerformClick();
      buttons[0].PerformClick();
      buttons[3].PerformClick();
      Assert.Equal(texts, new[] { buttons[0].Text, buttons[3].Text, buttons[5].Text });
      // Three, one and five clicks make the nine clicks in the parameter name.
      if (button7AfterNineClicks != null)
      {
        for (int i = 0; i < 5; i++)
        {
          buttons[7].PerformClick();
        }
        Assert.Equal(button7AfterNineClicks, buttons[7].Text);
      }
    }

    [Theory]
    [InlineData("formal", "Hall, Lisa", "Full name,Age")]
    [InlineData("nickname", "Lisa Hall", "Full name,Age")]
    [InlineData("bugged", "", "Full name,Age,FirstName")]
    public void AnonymousTypesFillTheGrid(string kind, string fullName, string columns)
    {
      // Any kind other than formal or nickname opens the bugged grid.
      var form = Open<AnonymousTypeForm>(m => kind == "formal" ? m.btnAnonymousTypeFormal
        : kind == "nickname" ? m.btnAnonymousTypeNickName : m.btnAnonymousTypeBugged);
      var grid = form.dgvPeople;

      Assert.Equal(columns, string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
      // The grid's placeholder new row is not counted.
      Assert.Equal(4, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
      // Convert.ToString turns a null cell into an empty string, which is what the bugged case
      // expects.
      Assert.Equal(fullName, Convert.ToString(grid.Rows[0].Cells[form.colFullName.Index].Value));
      Assert.Equal(70, grid.Rows[0].Cells[form.colAge.Index].Value);
    }

    [Theory]
    [InlineData("Emit")]
    [InlineData("Expression Tree")]
    public void EmittedMethodsLogTheirWay(string method)
    {
      var form = Open<EmitForm>(m => method == "Emit" ? m.btnEmit : m.btnExpressionTrees);

      // The form's own btnEmit is clicked whichever main button opened it.
      form.btnEmit.PerformClick();
      Assert.Equal(
        new[] { "Entered " + method + " method.", method + " method finished successfully.", "Leaving " + method + " method." },
        Lines(form.txtEmit.Text));

      form.btnEmitException.PerformClick();
      var lines = Lines(form.txtEmit.Text);
      // The second click's log must start with Entered again, so the box is rewritten rather than
      // appended to.
      Assert.Equal(
        new[] { "Entered " + method + " method.", method + " method finished unsuccessfully.", "Leaving " + method + " method.", "Well, that's it for you!" },
        lines.Take(4));
      Assert.True(lines.Length > 4, "the stack trace follows the message");
    }

    [Fact]
    public void IteratorYieldsBothLines()
    {
      Assert.Equal(
        "Hello" + Environment.NewLine + "Iterator!" + Environment.NewLine,
        Examples.IteratorExample.IteratorExample.UseTheItator());
    }
  }
}
