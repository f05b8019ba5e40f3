/*
 * Tests the FTP upload worker and the FTP profile form against a real server on the loopback
 * address. LocalFtpServer picks a free port, starts pyftpdlib there with a fresh root folder and
 * one writable login, and waits for the port to accept connections; disposing it kills the
 * process. The upload test checks the files on the server's disk, and the profile test drives
 * frmFtp's controls by name and rereads Profile.xml after each step.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ePaper.Tests
{
    /// <summary>
    /// Runs Debian's pyftpdlib as an FTP server on 127.0.0.1 for the length of a test.
    /// </summary>
    sealed class LocalFtpServer : IDisposable
    {
        readonly Process m_oServer;
        public readonly int Port;
        public readonly string Root = SamplePdf.NewFolder();

        public LocalFtpServer()
        {
            // Port 0 lets the OS choose a free port; stopping the listener releases it so the
            // server can bind the same number.
            TcpListener oFree = new TcpListener(System.Net.IPAddress.Loopback, 0);
            oFree.Start();
            Port = ((System.Net.IPEndPoint)oFree.LocalEndpoint).Port;
            oFree.Stop();
            // -u and -P create the one login the tests use, -w grants write permission, without
            // which uploads would be refused, and -d serves Root.
            m_oServer = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + Port + " -u tester -P secret -w -d " + Root) { UseShellExecute = false, RedirectStandardError = true });
            // Polls up to 100 times, 100 ms apart, so about ten seconds; if the port never opens,
            // the constructor still returns and the test fails later on connecting.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            m_oServer.Kill();
        }
    }

    public class FtpTests
    {
        [Fact]
        public void FtpProgressMakesTheSiteFolderAndUploadsAFolderTree()
        {
            using (LocalFtpServer oServer = new LocalFtpServer())
            {
                string sBook = Path.Combine(SamplePdf.NewFolder(), "My_Book");
                Directory.CreateDirectory(Path.Combine(sBook, "My_Book", "doc"));
                File.WriteAllText(Path.Combine(sBook, "index.html"), "<html/>");
                File.WriteAllText(Path.Combine(sBook, "My_Book", "doc", "document.xml"), "<doc/>");

                // site/books does not exist in the fresh root, so the upload must create both
                // levels; the source folder's own name, My_Book, must reappear beneath them with
                // its nested same-named subfolder kept.
                FtpSettings oSettings = new FtpSettings { Host = "127.0.0.1", Port = oServer.Port, Username = "tester", Password = "secret", TargetFolder = "site/books", Passive = true, SourceFolder = sBook };
                FtpProgress oUpload = new FtpProgress();
                RunWorkerCompletedEventArgs oDone = null;
                string sStatus = null;
                // sStatus keeps only the latest UserState, so the check below sees the last
                // progress report.
                oUpload.ProgressChanged += (s, e) => sStatus = e.UserState.ToString();
                oUpload.RunWorkerCompleted += (s, e) => oDone = e;
                oUpload.RunWorkerAsync(oSettings);
                Ui.Pump(() => oDone != null, 30);

                Assert.Null(oDone.Error);
                Assert.Equal("Upload Complete", sStatus);
                Assert.Equal("<html/>", File.ReadAllText(Path.Combine(oServer.Root, "site", "books", "My_Book", "index.html")));
                Assert.Equal("<doc/>", File.ReadAllText(Path.Combine(oServer.Root, "site", "books", "My_Book", "My_Book", "doc", "document.xml")));
            }
        }

        static T Find<T>(Form oForm, string sName) where T : Control
        {
            // Searching all children finds controls inside tab pages; an unknown name makes [0]
            // throw, and a wrong T makes the cast throw.
            return (T)oForm.Controls.Find(sName, true)[0];
        }

        static void Fill(frmFtp oFtp, string sProfile, string sHost)
        {
            Find<TextBox>(oFtp, "txtProfilename").Text = sProfile;
            Find<TextBox>(oFtp, "txtHostName").Text = sHost;
            Find<TextBox>(oFtp, "txtName").Text = "site";
            Find<TextBox>(oFtp, "txtUsername").Text = "tester";
            Find<TextBox>(oFtp, "txtPassword").Text = "secret";
        }

        [Fact]
        public void ProfilesAreCreatedAppendedUpdatedAndDeleted()
        {
            // Deleting Profile.xml first makes the counts below start from zero; File.Delete does
            // nothing if the file is absent.
            string sProfiles = Path.Combine(Application.StartupPath, "Profile.xml");
            File.Delete(sProfiles);
            File.WriteAllText(clsFolderSettings.sPublicationPath, "<?xml version=\"1.0\"?><PublicationPath>/tmp</PublicationPath>");
            frmMain oMain = Ui.ShowMain();
            frmFtp oFtp = Ui.Show(oMain, new frmFtp());
            Fill(oFtp, "local", "127.0.0.1");
            Find<Button>(oFtp, "btnOk").PerformClick();
            Find<TabControl>(oFtp, "tabFtp").SelectedIndex = 0;
            Fill(oFtp, "second", "localhost");
            Find<Button>(oFtp, "btnOk").PerformClick();
            XmlDocument oXml = new XmlDocument();
            oXml.Load(sProfiles);
            Assert.Equal(2, oXml.SelectNodes("ftpdetails/profilename").Count);
            Assert.Equal("localhost", oXml.SelectSingleNode("ftpdetails/profilename[@name='second']/hostname").InnerText);
            // Three items for two profiles means the combo holds one entry besides the profiles;
            // after the deletion below it holds two.
            Assert.Equal(3, Find<ComboBox>(oFtp, "cmbUploadProfile").Items.Count);
            // The stored password must differ from the typed one, yet editing below brings back
            // the original, so the program can reverse the stored form.
            Assert.NotEqual("secret", oXml.SelectSingleNode("ftpdetails/profilename[@name='second']/userpassword").InnerText);

            Find<ComboBox>(oFtp, "cmbUploadProfile").SelectedItem = "second";
            Assert.DoesNotContain("secret", Find<TextBox>(oFtp, "txtProfileSettings").Text);
            Find<Button>(oFtp, "btnEditProfile").PerformClick();
            Assert.Equal("localhost", Find<TextBox>(oFtp, "txtHostName").Text);
            Assert.Equal("secret", Find<TextBox>(oFtp, "txtPassword").Text);
            Find<TextBox>(oFtp, "txtHostName").Text = "127.0.0.2";
            Assert.NotNull(Ui.CloseModal(() => Find<Button>(oFtp, "btnUpdate").PerformClick()));
            oXml.Load(sProfiles);
            Assert.Equal("127.0.0.2", oXml.SelectSingleNode("ftpdetails/profilename[@name='second']/hostname").InnerText);

            Find<TabControl>(oFtp, "tabFtp").SelectedIndex = 1;
            Find<Button>(oFtp, "btnNewProfile").PerformClick();
            Find<TextBox>(oFtp, "txtProfilename").ReadOnly = false;
            Fill(oFtp, "local", "127.0.0.1");
            // Saving again under an existing profile name must raise a modal whose result from
            // Ui.CloseModal equals the MSG_WARNING entry of eng.txt.
            Assert.Equal(new clsLanguage().GetLangMessageId("MSG_WARNING", "eng.txt"), Ui.CloseModal(() => Find<Button>(oFtp, "btnOk").PerformClick()));

            oFtp.DeleteProfile("local");
            oXml.Load(sProfiles);
            Assert.Equal(1, oXml.SelectNodes("ftpdetails/profilename").Count);
            Assert.Equal(2, Find<ComboBox>(oFtp, "cmbUploadProfile").Items.Count);
            oMain.Close();
        }
    }
}
