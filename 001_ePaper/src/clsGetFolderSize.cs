using System.IO;


namespace ePaper
{
    public class clsGetFolderSize
    {
        public static int nFileCount = 0;
        private static long sizeInBytes;

        public static long Size(string directory, bool deep)
        {
            DirectoryInfo di = new DirectoryInfo(directory);

            FileInfo[] files = di.GetFiles();

            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fi = files[i];
                sizeInBytes += fi.Length;
                nFileCount++;
            }

            if (deep)
            {
                DirectoryInfo[] dirs = di.GetDirectories();
                for (int i = 0; i < dirs.Length; i++)
                {
                    DirectoryInfo diSub = dirs[i];
                    Size(diSub.FullName, deep);
                }
            }

            return sizeInBytes;
        }
    }
}
