/*
 * Builds the directory path of the running executable, with an optional trailing separator.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WordListDuplicateRemover {
    public class UtilsCommon {
        public static string getAppDir(bool addSlash) {
            // Cuts at the last separator, so 'C:\App\x.exe' gives 'C:\App'.
            string r = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));

            if (addSlash) {
                r += Path.DirectorySeparatorChar;
            }

            return r;
        }
    }
}
