/*
 * Wraps MessageBox in three fixed styles: an error, an information box titled with the assembly
 * title, and a yes/no question.
 */
using System.Windows.Forms;

namespace WordListDuplicateRemover
{
    class UtilsMsg
    {
        public static void showErrMsg(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void showInfoMsg(string msg)
        {
            MessageBox.Show(msg, UtilsAssembly.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static bool showConfirm(string msg)
        {
            DialogResult r = MessageBox.Show(msg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Any answer other than Yes returns false.
            return (r == DialogResult.Yes);
        }
    }
}
