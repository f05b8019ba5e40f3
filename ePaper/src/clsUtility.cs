using System;
using System.IO;

namespace ePaper
{
    /// <summary>
    /// Class to Provide some Common Utilities
    /// </summary>
    public static class clsUtility
    {
        public static void CopyFiles(string sourceFolder, string destFolder)
        {
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] Files = Directory.GetFiles(sourceFolder);
            foreach (string file in Files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);

                // The copy carries the source's attributes. Clearing read-only here keeps a later
                // overwrite of the copy from failing. This also changes the source itself and sets
                // all its attributes to Normal, so hidden or archive flags are dropped too.
                if ((File.GetAttributes(file) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(file, FileAttributes.Normal);
                File.Copy(file, dest, true);
                // File.Copy already takes care of overwriting as long as 3rd parameter is TRUE
            }
        }
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] Files = Directory.GetFiles(sourceFolder);
            foreach (string file in Files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                if ((File.GetAttributes(file) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(file, FileAttributes.Normal);
                File.Copy(file, dest, true);
                // File.Copy already takes care of overwriting as long as 3rd parameter is TRUE
            }
            string[] SubFolder = Directory.GetDirectories(sourceFolder);
            foreach (string folder in SubFolder)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                // Depth-first recursion. Each call creates its own destination subfolder before
                // copying into it, so the whole tree is reproduced under destFolder.
                clsUtility.CopyFolder(folder, dest);
            }
        }
        public static void MoveFiles(string sourceFolder, string destFolder)
        {
            if (!System.IO.Directory.Exists(destFolder))
                System.IO.Directory.CreateDirectory(destFolder);
            string[] Files = System.IO.Directory.GetFiles(sourceFolder);
            foreach (string file in Files)
            {
                string name = System.IO.Path.GetFileName(file);
                string dest = System.IO.Path.Combine(destFolder, name);
                // Only files that already exist in destFolder are replaced. Other files are not
                // copied, and the source files are left in place.
                if (System.IO.File.Exists(dest))
                {
                    System.IO.File.Delete(dest);
                    System.IO.File.Copy(file, dest, true);// forceful overwrite
                }
            }
        }
        public static void resetFileAttribute(string file)
        {
            if ((System.IO.File.GetAttributes(file) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
        }
        public static string ToHex(System.Drawing.Color color)
        {
            // Alpha is dropped. For example, FromArgb(50, 68, 82) gives "324452".
            return string.Format("{0:X2}{1:X2}{2:X2}",
                                color.R, color.G, color.B);
        }
        public static string ConvertSpecialCharaterXml(string s)
        {
            string temp = s;
            if (!String.IsNullOrEmpty(temp))
            {
                // "&" must be replaced first. Otherwise the ampersands added by the later
                // replacements would be escaped again, so "<" would end up as "&amp;lt;" instead
                // of "&lt;". Null or empty input is returned unchanged.
                temp = temp.Replace("&", "&amp;");
                temp = temp.Replace("<", "&lt;");
                temp = temp.Replace(">", "&gt;");
                temp = temp.Replace("\"", "&quot;");
                temp = temp.Replace("'", "&apos;");

            }
            return temp;
        }

        public static string RemoveSpecialCharacters(string s)
        {

            // Removes every character in the class and keeps letters, digits, spaces, hyphens,
            // underscores, colons and backslashes. For example, "my.file (v2)!" becomes "myfile
            // v2". The trailing * allows empty matches, which Replace simply skips.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[!\\@\\#\\$\\%\\^\\&\\*\\(\\)\\{\\}\\[\\]\\'\\;\\\"\\/\\?\\.\\>\\,\\<\\~\\`\\=\\+\\|]*");
            return rgx.Replace(s, "");
        }
        public static bool IsValidPath(string path)
        {

            // Accepts absolute paths that start with a drive letter or a backslash. Each
            // later segment is a backslash, then one non-backslash character, then characters
            // other than / : * ? < > " |. "C:\Docs\a.pdf" and "C:\" match. "a.pdf", "C:" and
            // "C:\Docs\" do not. Where the separator is "/", a path rooted at "/" passes too.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("^(([a-zA-Z]\\:)|(\\\\))(\\\\{1}|((\\\\{1})[^\\\\]([^/:*?<>\"|]*))+)$");
            return rgx.IsMatch(path) || (Path.DirectorySeparatorChar == '/' && path.StartsWith("/"));
        }

        public static void CheckFilePermission(string pathFile)
        {

            string fullPath = pathFile;
            // Path discovery is asserted only for the GetFullPath call. The finally block reverts
            // the assert so it cannot outlive this step even if GetFullPath throws.
            System.Security.Permissions.FileIOPermission permissionread = new System.Security.Permissions.FileIOPermission(System.Security.Permissions.PermissionState.None);
            permissionread.AllFiles = System.Security.Permissions.FileIOPermissionAccess.PathDiscovery;
            permissionread.Assert();

            try
           {
            fullPath = Path.GetFullPath(pathFile);
             }
            finally
            {
            System.Security.CodeAccessPermission.RevertAssert();
            }
            // Demand throws SecurityException when a caller lacks full access to the resolved
            // path. The method returns nothing on success.
            System.Security.Permissions.FileIOPermission readpermission = new System.Security.Permissions.FileIOPermission(System.Security.Permissions.FileIOPermissionAccess.AllAccess, fullPath);
                readpermission.Demand();

          
         }
        }

}
