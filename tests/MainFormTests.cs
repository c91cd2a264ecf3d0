/*
 * Tests that build a MainForm in a fresh temp directory, show it, and drive it through its named
 * controls: they write input files, fill the text boxes and column spinners, then click Go with
 * PerformClick. The constructor deletes the settings file before the form is made. Dispose closes
 * the form, then deletes that file and the directory. closeDialogsWhile polls
 * Application.OpenForms from a timer, records each dialog's text and closes it, so the blocking
 * click returns and the test can assert on what was shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WordListDuplicateRemover;
using Xunit;

/// <summary>
/// Drives the real MainForm as the program shows it. One class, so the forms are never made on two
/// threads at once.
/// </summary>
public class MainFormTests : IDisposable
{
    /// <summary>
    /// The GUID suffix gives each test instance its own directory, so output files left by one test
    /// can't satisfy another test's asserts.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "wldr_test_" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The form reads this file when it is constructed and writes it when it closes, as the first
    /// and last tests show.
    /// </summary>
    private readonly string settingsFile = UtilsCommon.getAppDir(true) + "settings.txt";
    private readonly MainForm form;

    public MainFormTests()
    {
        Directory.CreateDirectory(dir);
        // Deleting the file before construction makes the form start from its defaults;
        // ClosingWritesTheSettingsFile relies on the export column still being 1.
        File.Delete(settingsFile);
        form = new MainForm();
        form.Show();
    }

    public void Dispose()
    {
        // Closing the form writes the settings file, so the file is deleted after the close.
        form.Close();
        File.Delete(settingsFile);
        Directory.Delete(dir, true);
    }

    private string path(string name)
    {
        return Path.Combine(dir, name);
    }

    private void setText(string control, string text)
    {
        form.Controls[control].Text = text;
    }

    /// <summary>
    /// Runs the action, closing each dialog it opens from a timer, and returns the text each showed:
    /// the results form's label, or a message box's message (under Mono a form in OpenForms).
    /// </summary>
    private List<string> closeDialogsWhile(Action action)
    {
        List<string> shown = new List<string>();
        // This Windows Forms timer ticks through the message loop that a modal dialog runs, so the
        // handler still fires while the action is blocked inside that dialog.
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += (s, e) => {
            // ToList takes a snapshot because Close removes forms from OpenForms during the loop;
            // the main form is excluded so only dialogs are closed.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) {
                if (f is FormResults) {
                    shown.Add(f.Controls["labelResults"].Text);
                }
                else {
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                }
                f.Close();
            }
        };
        timer.Start();
        try {
            action();
        }
        finally {
            // Disposing in finally stops the timer even if the action throws, so it can't close
            // forms during a later test.
            timer.Dispose();
        }
        return shown;
    }

    private List<string> go(string wordList, string export, int wordColumn, int exportColumn)
    {
        File.WriteAllText(path("words.txt"), wordList, Encoding.UTF8);
        File.WriteAllText(path("export.txt"), export, Encoding.UTF8);
        setText("textBoxWordListFile", path("words.txt"));
        setText("textBoxAnkiExportFile", path("export.txt"));
        setText("textBoxOutDir", dir);
        ((NumericUpDown)form.Controls["numericUpDownWordListExpressionColumn"]).Value = wordColumn;
        ((NumericUpDown)form.Controls["numericUpDownAnkiExportExpressionColumn"]).Value = exportColumn;
        // PerformClick runs the Go handler synchronously, so the list is complete when this
        // returns.
        return closeDialogsWhile(() => ((Button)form.Controls["buttonGo"]).PerformClick());
    }

    [Fact]
    public void StartFillsTheFormFromSettingsFile()
    {
        // The keys vary in case and in spacing around '=', so the asserts also check that parsing
        // ignores both.
        File.WriteAllText(settingsFile, "Word_List = /a/words.txt\nword_list_column = 2\nanki_export_list=/a/export.txt\nanki_export_list_column = 3\nout_dir = /a/out\n");

        // A second form is needed because the shared form was built before this file existed.
        using (MainForm started = new MainForm()) {
            Assert.Equal("/a/words.txt", started.Controls["textBoxWordListFile"].Text);
            Assert.Equal(2, ((NumericUpDown)started.Controls["numericUpDownWordListExpressionColumn"]).Value);
            Assert.Equal("/a/export.txt", started.Controls["textBoxAnkiExportFile"].Text);
            Assert.Equal(3, ((NumericUpDown)started.Controls["numericUpDownAnkiExportExpressionColumn"]).Value);
            Assert.Equal("/a/out", started.Controls["textBoxOutDir"].Text);
        }
    }

    [Fact]
    public void GoWritesUniqueAndDuplicateListsAndShowsTheCounts()
    {
        // dog is in the export list, so it goes to the duplicates; cat and bird go to unique,
        // giving counts 2 and 1.
        List<string> shown = go("cat\ndog\nbird\n", "dog\n", 1, 1);

        // The order of the unique lines isn't fixed, so they are sorted before comparing.
        Assert.Equal(new[] { "bird", "cat" }, File.ReadAllLines(path("wldr_unique.txt")).OrderBy(l => l));
        Assert.Equal(new[] { "dog" }, File.ReadAllLines(path("wldr_duplicates.txt")));
        string results = Assert.Single(shown);
        Assert.Contains("wldr_unique.txt: 2", results);
        Assert.Contains("wldr_duplicates.txt: 1", results);
        Assert.Contains(dir, results);
    }

    [Fact]
    public void GoMatchesTheChosenColumnsKeepsOneLinePerWordAndListsEachDuplicateOnce()
    {
        // Both files drop tags, both kinds of brackets and marker characters before matching.
        go("1\t<b>走る</b>（はしる）\n2\tcat\n3\tcat\n4\tdog\n5\t・dog\n6\t食べる\nshort\n",
           "x\t走る (v.)\nx\tdog\nx\t<b>食べる</b>（たべる）\nx\n", 2, 2);

        Assert.Equal(new[] { "2\tcat" }, File.ReadAllLines(path("wldr_unique.txt")));
        Assert.Equal(new[] { "dog", "走る", "食べる" }, File.ReadAllLines(path("wldr_duplicates.txt")).OrderBy(l => l, StringComparer.Ordinal));
    }

    [Fact]
    public void RemoveSpecialCharsDropsTagsBracketsAndMarkers()
    {
        // Tags, bracketed text and the marker characters are all removed, leaving only 走る.
        Assert.Equal("走る", form.removeSpecialCharsFromExpression("<i>(x)</i>走-‐・▽▼△×《》る（はしる）(v.)"));
    }

    [Theory]
    [InlineData("words", "Please enter a valid word list.")]
    [InlineData("export", "Please enter a valid active export list.")]
    [InlineData("out", "Please enter an output directory.")]
    public void GoStopsAtTheFirstBadPathWithAnError(string bad, string message)
    {
        File.WriteAllText(path("words.txt"), "cat\n");
        File.WriteAllText(path("export.txt"), "dog\n");
        // With bad "words", all three paths are invalid, yet only one message is expected; the
        // checks therefore stop at the first failure, in the order word list, export list, output
        // directory.
        setText("textBoxWordListFile", bad == "words" ? path("missing.txt") : path("words.txt"));
        setText("textBoxAnkiExportFile", bad == "words" || bad == "export" ? path("missing.txt") : path("export.txt"));
        setText("textBoxOutDir", path("missing"));

        List<string> shown = closeDialogsWhile(() => ((Button)form.Controls["buttonGo"]).PerformClick());

        Assert.Equal(new[] { message }, shown);
        // The missing output file shows the run stopped before writing anything.
        Assert.False(File.Exists(path("wldr_unique.txt")));
    }

    [Fact]
    public void AboutShowsVersionAuthorAndContact()
    {
        LinkLabel about = (LinkLabel)form.Controls["linkLabelAbout"];
        // OnLinkClicked is protected, so reflection raises LinkClicked the way a user click would.
        MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);

        List<string> shown = closeDialogsWhile(() => onLinkClicked.Invoke(about, new object[] { new LinkLabelLinkClickedEventArgs(about.Links[0]) }));

        Assert.Equal(new[] { "Version: 1.0.0.0\nAuthor: WordListDuplicateRemover\nContact: contact@mail.example\n" }, shown);
    }

    [Fact]
    public void ClosingWritesTheSettingsFile()
    {
        setText("textBoxWordListFile", "/a/words.txt");
        ((NumericUpDown)form.Controls["numericUpDownWordListExpressionColumn"]).Value = 4;
        setText("textBoxAnkiExportFile", "/a/export.txt");
        setText("textBoxOutDir", "/a/out");

        form.Close();

        // The expected lines show the keys written in lowercase, with " = " and in this fixed
        // order.
        Assert.Equal(new[] { "word_list = /a/words.txt", "word_list_column = 4", "anki_export_list = /a/export.txt", "anki_export_list_column = 1", "out_dir = /a/out" },
            File.ReadAllLines(settingsFile));
    }
}
