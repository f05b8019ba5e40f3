using System.ComponentModel;
using System.IO;
using System.Net;

namespace ePaper
{
    /// <summary>
    /// The FTP profile and folder of one upload.
    /// </summary>
    public class FtpSettings
    {
        public string Host;
        public int Port = 21;
        public string Username;
        public string Password;
        public string TargetFolder;
        public bool Passive;
        public string SourceFolder;
        public string SourceFile;
    }

    /// <summary>
    /// Uploads FtpSettings.SourceFolder, with its subfolders, into the profile's site folder on the
    /// server (made where it is missing), reporting the percentage done and a status text for each file.
    /// </summary>
    public class FtpProgress : BackgroundWorker
    {
        public FtpProgress()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        public FtpProgress(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            FtpSettings oSettings = (FtpSettings)e.Argument;
            string sSource = oSettings.SourceFolder.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
            string sRoot = "ftp://" + oSettings.Host + ":" + oSettings.Port;
            string[] sFiles = Directory.GetFiles(sSource, "*", SearchOption.AllDirectories);
            ReportProgress(0, "Connecting to Server....");
            // Each level of the site folder, then the publication's folder; sRoot ends at the latter.
            foreach (string sLevel in (oSettings.TargetFolder + "/" + Path.GetFileName(sSource)).Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries))
                request(oSettings, sRoot += "/" + sLevel, WebRequestMethods.Ftp.MakeDirectory, null, true);
            foreach (string sDir in Directory.GetDirectories(sSource, "*", SearchOption.AllDirectories))
                request(oSettings, sRoot + "/" + relative(sSource, sDir), WebRequestMethods.Ftp.MakeDirectory, null, true);
            for (int i = 0; i < sFiles.Length; i++)
            {
                if (CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                string sRelative = relative(sSource, sFiles[i]);
                ReportProgress(i * 100 / sFiles.Length, "Uploading " + sRelative);
                request(oSettings, sRoot + "/" + sRelative, WebRequestMethods.Ftp.UploadFile, sFiles[i], false);
            }
            ReportProgress(100, "Upload Complete");
        }

        private static string relative(string sRoot, string sPath)
        {
            return sPath.Substring(sRoot.Length).TrimStart('\\', '/').Replace('\\', '/');
        }

        /// <summary>Runs one FTP command; a folder that exists already is no error.</summary>
        private static void request(FtpSettings oSettings, string sUri, string sMethod, string sFile, bool bIgnoreError)
        {
            FtpWebRequest oRequest = (FtpWebRequest)WebRequest.Create(sUri);
            oRequest.Method = sMethod;
            oRequest.Credentials = new NetworkCredential(oSettings.Username, oSettings.Password);
            oRequest.UsePassive = oSettings.Passive;
            oRequest.UseBinary = true;
            oRequest.KeepAlive = false;
            try
            {
                if (sFile != null)
                    using (Stream oStream = oRequest.GetRequestStream())
                    using (FileStream oInput = File.OpenRead(sFile))
                        oInput.CopyTo(oStream);
                oRequest.GetResponse().Close();
            }
            catch (WebException)
            {
                if (!bIgnoreError)
                    throw;
            }
        }
    }

    /// <summary>Kept by frmFtp; nothing is called on it.</summary>
    public class FTPFactory
    {
    }

    /// <summary>Kept by frmFtp; nothing is called on it.</summary>
    public class HiResTimer
    {
    }
}
