// Replacement for edtFTPnet's FTPConnection (an outside FTP library, not served): connects and
// logs in through the framework's FTP client.
using System.Net;

namespace EnterpriseDT.Net.Ftp
{
    public enum FTPConnectMode
    {
        ACTIVE,
        PASV
    }

    public class FTPConnection
    {
        public string ServerAddress { get; set; }
        public int ServerPort { get; set; } = 21;
        public string UserName { get; set; }
        public string Password { get; set; }
        public FTPConnectMode ConnectMode { get; set; } = FTPConnectMode.PASV;

        /// <summary>Logs in and asks for the working folder; throws when either fails.</summary>
        public void Connect()
        {
            FtpWebRequest oRequest = (FtpWebRequest)WebRequest.Create("ftp://" + ServerAddress + ":" + ServerPort + "/");
            oRequest.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
            oRequest.Credentials = new NetworkCredential(UserName, Password);
            oRequest.UsePassive = ConnectMode == FTPConnectMode.PASV;
            oRequest.KeepAlive = false;
            oRequest.Timeout = 10000;
            oRequest.GetResponse().Close();
        }

        public void Close()
        {
        }
    }
}
