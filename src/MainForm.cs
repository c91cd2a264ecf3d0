/*
 * Compares a tab-separated word list with a tab-separated export file and splits the word list
 * into words the export lacks and words it already holds. On start, settings.txt beside the
 * executable fills the form, and on close the form's values are written back to it. On Go, the
 * form's values are copied into fields and checked. The export's chosen column is then read into a
 * lookup set, and each word-list line is cleaned and looked up there. Two UTF-8 files are written
 * to the output directory, and a dialog shows the counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text;

namespace WordListDuplicateRemover
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Cleaned expressions from the export file, used only as a set: lookups use ContainsKey
        /// and the bool value is never read.
        /// </summary>
        private Dictionary<string, bool> activeDict = new Dictionary<string, bool>();
        /// <summary>
        /// Cleaned word mapped to the first word-list line that produced it, for words absent from
        /// activeDict.
        /// </summary>
        private Dictionary<string, InfoLine> uniqueInfoLineDict = new Dictionary<string, InfoLine>();
        private Dictionary<string, bool> duplicatesDict = new Dictionary<string, bool>();

        private string wordListFile = "";
        /// <summary>
        /// Column numbers are 1-based as shown in the numeric boxes; the readers subtract 1 before
        /// indexing a split line.
        /// </summary>
        private int wordListColumn = 1;
        private string ankiExportFile = "";
        private int activeExportColumn = 1;
        private string outDir = "";

        //  ---------------------------------------------------------------------

        public MainForm()
        {
            // Controls must exist before readSettingsFile writes saved values into them.
            InitializeComponent();

            readSettingsFile();

            // Focus starts on an empty panel so no input control holds it.
            ActiveControl = panelFocus;
        }

        private void buttonWordList_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialogWordList.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBoxWordListFile.Text = openFileDialogWordList.FileName;
            }
        }

        private void buttonAnkiExportFile_Click(object sender, EventArgs e)
        {
            // Shares the word-list dialog, so its filter and title also apply when picking the
            // export file.
            DialogResult result = openFileDialogWordList.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBoxAnkiExportFile.Text = openFileDialogWordList.FileName;
            }
        }

        private void buttonOutput_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialogOutputDir.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBoxOutDir.Text = folderBrowserDialogOutputDir.SelectedPath;
            }
        }

        private void linkLabelAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UtilsMsg.showInfoMsg(string.Format("Version: {0}\nAuthor: {1}\nContact: {2}\n", UtilsAssembly.Version, UtilsAssembly.Author, "contact@mail.example"));
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveSettings();
        }

        //  ---------------------------------------------------------------------

        private void readSettingsFile()
        {
            string settingsFile = UtilsCommon.getAppDir(true) + "settings.txt";

            if (File.Exists(settingsFile)) {
                Match m;
                StreamReader reader = new StreamReader(settingsFile, Encoding.UTF8);
                string line = "";

                while ((line = reader.ReadLine()) != null) {
                    // The lazy name group stops at the first '=', so 'out_dir = C:\a=b' gives name
                    // 'out_dir' and value 'C:\a=b' after trimming; lines without '=' are skipped.
                    m = Regex.Match(line, @"^(?<Setting>.*?)=(?<Value>.*)", RegexOptions.Compiled | RegexOptions.IgnoreCase);

                    if (m.Success) {
                        // Names are trimmed and lowercased, so 'Word_List =' also matches; unknown
                        // names are ignored.
                        string setting = m.Groups["Setting"].ToString().Trim().ToLower();
                        string val = m.Groups["Value"].ToString().Trim();

                        if (setting == "word_list") {
                            textBoxWordListFile.Text = val;
                        }
                        else if (setting == "word_list_column") {
                            // The box allows 1 to 100 (Minimum 1, default Maximum), and assigning
                            // a stored value outside that range throws.
                            numericUpDownWordListExpressionColumn.Value = Convert.ToInt32(val);
                        }
                        else if (setting == "anki_export_list") {
                            textBoxAnkiExportFile.Text = val;
                        }
                        else if (setting == "anki_export_list_column") {
                            numericUpDownAnkiExportExpressionColumn.Value = Convert.ToInt32(val);
                        }
                        else if (setting == "out_dir") {
                            textBoxOutDir.Text = val;
                        }
                    }
                }

                reader.Close();
            }

            // Falls back to the user's documents folder when no output directory was saved or it
            // is blank.
            if (textBoxOutDir.Text.Trim() == "") {
                textBoxOutDir.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        /// <summary>
        /// Later steps read these fields, not the controls. Checks run in order, and the first
        /// failure shows a message and returns false.
        /// </summary>
        private bool gatherGUI()
        {
            wordListFile = textBoxWordListFile.Text.Trim();
            ankiExportFile = textBoxAnkiExportFile.Text.Trim();
            outDir = textBoxOutDir.Text.Trim();

            wordListColumn = (int)numericUpDownWordListExpressionColumn.Value;
            activeExportColumn = (int)numericUpDownAnkiExportExpressionColumn.Value;

            if (!File.Exists(wordListFile)) {
                UtilsMsg.showErrMsg("Please enter a valid word list.");
                return false;
            }

            if (!File.Exists(ankiExportFile)) {
                UtilsMsg.showErrMsg("Please enter a valid active export list.");
                return false;
            }

            if (!Directory.Exists(outDir)) {
                UtilsMsg.showErrMsg("Please enter an output directory.");
                return false;
            }

            return true;
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            if (!gatherGUI()) {
                return;
            }

            // The export set must be filled first, because readWordListFile classifies each word
            // by looking it up there.
            readActiveExportList();

            readWordListFile();

            writeWordListMinusDuplicates();

            writeDuplicatesList();

            FormResults formResults = new FormResults(uniqueInfoLineDict.Count, duplicatesDict.Count, outDir);
            formResults.ShowDialog();
        }

        private void readActiveExportList()
        {
            activeDict.Clear();

            StreamReader reader = new StreamReader(ankiExportFile, Encoding.UTF8);
            string line = "";
            string[] lineArr;

            while ((line = reader.ReadLine()) != null) {
                lineArr = line.Split('\t');

                // Lines with too few columns are skipped: with column 3, 'a\tb' splits into 2
                // parts and is ignored.
                if (lineArr.Length >= activeExportColumn) {
                    string expr = lineArr[activeExportColumn - 1].Trim();
                    
                    // Cleaned as the word list is, so "<b>猫</b>（ねこ）" becomes "猫".
                    expr = removeSpecialCharsFromExpression(expr).Trim();

                    // Empty results are left out, so an empty cleaned word in the word list never
                    // counts as a duplicate.
                    if (expr != "" && !activeDict.ContainsKey(expr)) {
                        activeDict.Add(expr, true);
                    }
                }
            }

            reader.Close();
        }

        private void readWordListFile()
        {
            uniqueInfoLineDict.Clear();
            duplicatesDict.Clear();

            StreamReader reader = new StreamReader(wordListFile, Encoding.UTF8);
            string line = "";
            string[] lineArr;

            while ((line = reader.ReadLine()) != null) {
                lineArr = line.Split('\t');

                if (lineArr.Length >= wordListColumn) {                    
                    InfoLine info = new InfoLine();
                    info.Word = lineArr[wordListColumn - 1].Trim();
                    info.Word = removeSpecialCharsFromExpression(info.Word).Trim();
                    // The original line is kept so the unique file reproduces every column, not
                    // just the word.
                    info.RawText = line;

                    // A word found in the export goes to duplicates once; otherwise only its first
                    // line is kept, so later repeats inside the word list reach neither output.
                    if (!activeDict.ContainsKey(info.Word)) {
                        if (!uniqueInfoLineDict.ContainsKey(info.Word)) {
                            uniqueInfoLineDict.Add(info.Word, info);
                        }
                    }
                    else {
                        if (!duplicatesDict.ContainsKey(info.Word)) {
                            duplicatesDict.Add(info.Word, true);
                        }
                    }
                }
            }

            reader.Close();
        }

        private void writeDuplicatesList()
        {
            // Overwrites any earlier file and writes cleaned words, one per line.
            TextWriter writer = new StreamWriter(Path.Combine(outDir, "wldr_duplicates.txt"), false, Encoding.UTF8);

            foreach (string w in duplicatesDict.Keys) {
                writer.WriteLine(w);
            }

            writer.Close();
        }

        private void writeWordListMinusDuplicates()
        {
            // Overwrites any earlier file and writes the stored original lines.
            TextWriter writer = new StreamWriter(Path.Combine(outDir, "wldr_unique.txt"), false, Encoding.UTF8);

            foreach (string w in uniqueInfoLineDict.Keys) {
                writer.WriteLine(uniqueInfoLineDict[w].RawText);
            }

            writer.Close();
        }

        private void saveSettings()
        {
            // Writes 'name = value' lines; readSettingsFile trims around the '=', so the spaces
            // read back cleanly.
            TextWriter writer = new StreamWriter(UtilsCommon.getAppDir(true) + "settings.txt", false, Encoding.UTF8);

            writer.WriteLine(string.Format("word_list = {0}", textBoxWordListFile.Text));
            writer.WriteLine(string.Format("word_list_column = {0}", numericUpDownWordListExpressionColumn.Value));
            writer.WriteLine(string.Format("anki_export_list = {0}", textBoxAnkiExportFile.Text));
            writer.WriteLine(string.Format("anki_export_list_column = {0}", numericUpDownAnkiExportExpressionColumn.Value));
            writer.WriteLine(string.Format("out_dir = {0}", textBoxOutDir.Text));

            writer.Close();
        }

        public string removeSpecialCharsFromExpression(string expression)
        {
            // Removes tags, then text in ASCII and full-width parentheses, then the listed
            // symbols; matches are non-greedy, so '走る(v)・する(x)' becomes '走るする'.
            expression = Regex.Replace(expression, "<.*?>", "");
            expression = Regex.Replace(expression, @"\(.*?\)", "");
            expression = Regex.Replace(expression, @"（.*?）", "");
            expression = Regex.Replace(expression, @"[-‐・▽▼△×《》]", "");

            return expression;
        }
    }

    /// <summary>
    /// One word-list line: Word is the cleaned key used for matching, and RawText is the line as
    /// read, written back unchanged.
    /// </summary>
    public class InfoLine
    {
        public string Word { get; set; }
        public string RawText { get; set; }

        public InfoLine()
        {
            Word = "";
            RawText = "";
        }
    }
}
