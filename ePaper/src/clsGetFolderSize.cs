/*
 * Sums the byte sizes of the files in a folder, and of all its subfolders when deep is true, and
 * leaves the number of files counted in the shared static nFileCount.
 */
using System.IO;


namespace ePaper
{
    public class clsGetFolderSize
    {
        public static int nFileCount = 0;

        public static long Size(string directory, bool deep)
        {
            // Each call counts from zero and adds the totals of its subfolders, so nFileCount
            // holds the last top-level call's count.
            long sizeInBytes = 0;
            int nCount = 0;
            DirectoryInfo di = new DirectoryInfo(directory);

            FileInfo[] files = di.GetFiles();

            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fi = files[i];
                sizeInBytes += fi.Length;
                nCount++;
            }

            if (deep)
            {
                DirectoryInfo[] dirs = di.GetDirectories();
                for (int i = 0; i < dirs.Length; i++)
                {
                    DirectoryInfo diSub = dirs[i];
                    sizeInBytes += Size(diSub.FullName, deep);
                    // Read right after the recursive call, while nFileCount still holds that
                    // subfolder's count; with 2 files here and a subfolder holding 3 plus a nested
                    // one holding 1, the counts set are 1, then 4, then 6.
                    nCount += nFileCount;
                }
            }

            nFileCount = nCount;
            return sizeInBytes;
        }
    }
}
