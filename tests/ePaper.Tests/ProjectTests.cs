/*
 * Saves a processed document as a project, then deletes the temp page images and the preview
 * folder. It then reopens the project in a new main window and checks that settings, table of
 * contents and files come back. A second test expects saving with no processed document to give
 * result 1.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ePaper.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void ASavedProjectOpensWithItsDocumentAndSkin()
        {
            frmMain oMain = Ui.Process(SamplePdf.Create(SamplePdf.NewFolder(), "book", 612, 792, 612, 792, 612, 792), true);
            oMain.currentDocument.oDocSettings.Title = "Saved Book";
            oMain.currentDocument.oSkinSettings.ToolbarColor = "FF0000";
            oMain.currentDocument.oSkinSettings.EmailScript = "ASP";
            oMain.currentDocument.oSkinSettings.EnablePrint = false;
            oMain.currentDocument.oSkinSettings.IsOffline = true;
            oMain.currentDocument.oSkinSettings.EnableOffline = false;
            oMain.currentDocument.oSkinSettings.CartURL = "cart.html";
            new clsPreview(oMain).IntializePreview();
            string sDocID = oMain.currentDocument.oDocSettings.DocID;
            // UserSavingProject returns 0 on success and marks ProjectSaved.
            Assert.Equal(0, oMain.UserSavingProject());
            Assert.True(oMain.oAppSettings.ProjectSaved);
            // The project folder is the title with its space replaced by an underscore: Saved Book
            // becomes Saved_Book.
            string sProject = Path.Combine(clsFolderSettings.sSaveProjectPath.Replace('\\', '/'), "Saved_Book");
            oMain.Close();
            // Removing both folders means the page image and zoom SWF checked after reopening must
            // be restored from the saved project.
            foreach (string sTemp in new[] { clsFolderSettings.sPageImagesTempFilePath, clsFolderSettings.sPreviewPath + sDocID })
                Directory.Delete(sTemp.Replace('\\', '/'), true);

            frmMain oOpened = Ui.ShowMain();
            oOpened.openProject(sProject);
            Doc oDoc = oOpened.currentDocument;
            Assert.Equal(sDocID, oDoc.oDocSettings.DocID);
            Assert.Equal("Saved Book", oDoc.oDocSettings.Title);
            Assert.Equal(3, oDoc.oDocSettings.NumberOfPages);
            Assert.Equal("FF0000", oDoc.oSkinSettings.ToolbarColor);
            Assert.Equal("ASP", oDoc.oSkinSettings.EmailScript);
            Assert.False(oDoc.oSkinSettings.EnablePrint);
            Assert.True(oDoc.oSkinSettings.IsOffline);
            Assert.False(oDoc.oSkinSettings.EnableOffline);
            Assert.Equal("cart.html", oDoc.oSkinSettings.CartURL);
            Assert.Contains("label=\"Chapter Two\" gotopage=\"3\"", oDoc.getDocXMLString());
            // The reopened project's FilePath must point to an existing PDF.
            Assert.True(File.Exists(oOpened.oAppSettings.FilePath.Replace('\\', '/')));
            Assert.True(File.Exists(Path.Combine(clsFolderSettings.sPageImagesTempFilePath.Replace('\\', '/'), "Page_3.jpg")));
            Assert.True(File.Exists(Path.Combine(clsFolderSettings.sPreviewPath.Replace('\\', '/'), sDocID, "Zoom_Page_3.swf")));
            // Opening a project leaves frmExistingProject open as a child of the main window.
            Assert.NotNull(Ui.Child<frmExistingProject>(oOpened));
            oOpened.Close();
        }

        [Fact]
        public void SavingWithoutADocumentIsRefused()
        {
            frmMain oMain = Ui.ShowMain();
            int nResult = 0;
            // With nothing processed, UserSavingProject returns 1.
            Assert.NotNull(Ui.CloseModal(() => nResult = oMain.UserSavingProject()));
            Assert.Equal(1, nResult);
            oMain.Close();
        }
    }
}
