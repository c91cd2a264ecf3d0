using System.Windows.Forms;

namespace WordListDuplicateRemover
{
    /// <summary>
    /// Modal dialog shown after Go! with the counts written to both output files.
    /// </summary>
    public partial class FormResults : Form
    {
        public FormResults(int uniqueCount, int duplicatesCount, string outDir)
        {
            InitializeComponent();

            labelResults.Text = string.Format("Lines written to wldr_unique.txt: {0}\nWords written to wldr_duplicates.txt: {1}\n\nOutput directory: {2}",
                uniqueCount, duplicatesCount, outDir);
        }
    }
}
