/*
 * Static helpers that delete directories and report failure as a returned message instead of an
 * exception; an empty string means success or a path that does not exist.
 */
using System;
using System.IO;

namespace ePaper
{
    public class clsDirectoryDeletion
    {

        public clsDirectoryDeletion()
        {
        }

        /// <summary>
        /// This method will delete the directory
        /// </summary>
        public static string DirectoryDelete(string FilePath)
        {
            string error = "";
            try
            {
                if (Directory.Exists(FilePath))
                {
                    // The recursive flag removes the directory together with all its files and
                    // subdirectories.
                    Directory.Delete(FilePath, true);
                }
            }
            catch (Exception e)
            {
                error = e.Message.ToString();
            }
            return error;
        }

        /// <summary>
        /// This method will delete the directory inside directory
        /// </summary>
        public static string TempDirectoryDelete(string FilePath)
        {
            string error = "";
            try
            {
                if (Directory.Exists(FilePath))
                {
                    // Only subdirectories are removed, so files directly in FilePath and the
                    // directory itself stay. If one deletion fails, those already deleted stay
                    // gone and the rest are skipped.
                    string[] InDirectory = Directory.GetDirectories(FilePath);
                    foreach (string InDirectory1 in InDirectory)
                    {
                        Directory.Delete(InDirectory1, true);
                    }
                }
            }
            catch (Exception e)
            {
                error = e.Message.ToString();
            }
            return error;
        }
    }
}
