/*
 * Swaps a button's background image between a hover picture and its plain picture, chosen by the
 * button's Name and read from the project resources. Callers pass the button itself as sender. A
 * name that matches no case leaves the image as it is. Both methods list the same fourteen names
 * in the same order. A button added to the hover switch therefore needs its pair in the other
 * switch, or it keeps the hover picture once btnImageMouseDown runs.
 */
using System.Windows.Forms;

namespace ePaper
{
    public class clsButtonImageChange
    {
        /// <summary>
        /// Sets the _Hover resource for the named button. The sender is cast straight to Button, so
        /// any other control throws InvalidCastException. A null sender casts to null and then
        /// throws NullReferenceException when Name is read.
        /// </summary>
        public void btnImageMouseHover(object sender)
        {
            // The match is on the exact, case-sensitive Name string, so renaming a button without
            // updating both switches stops its image from changing.
            switch (((Button)sender).Name)
            {
                case "btnCreateNew":                   
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_NewProject_Hover;
                    break;
                case "btnOpenExisting":                    
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ExistingProject_Hover;
                    break;
                case "btnViewEmag":                    
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ViewProject_Hover;
                    break;
                // frmFinish_btnEditSettings and btnEditSettings are separate names that get the
                // same EditSettings pictures in both methods.
                case "frmFinish_btnEditSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_EditSettings_Hover;
                    break;
                case "frmFinish_btnSaveSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_SaveAndCreateNew_Hover;
                    break;
                case "btnOpenFolder":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_OpenFolder_Hover;
                    break;
                case "btnUploadeMag":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Upload_Hover;
                    break;
                case "btnEditSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_EditSettings_Hover;
                    break;
                case "btnPublishYourEpaper":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Finish_Hover;
                    break;
                case "btnWizard":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Wizard_Hover;
                    break;
                case "btnToolBox":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ToolBox_Hover;
                    break;
                case "btnExistingSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_EditSaveSettings_Hover;
                    break;

                // This name shares the ToolBox pictures with btnToolBox, and the next case shares
                // the Finish pictures with btnPublishYourEpaper.
                case "frmExistingProject_btnToolBox":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ToolBox_Hover;
                    break;
                case "frmExistingProject_btnCreateEpaper":                   
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Finish_Hover;
                    break;
                
            }
            
        }
        /// <summary>
        /// Sets the plain resource, the one without the _Hover suffix, for the same names, which
        /// undoes btnImageMouseHover. Nothing here depends on which mouse event calls it, and the
        /// same rules on sender apply.
        /// </summary>
        public void btnImageMouseDown(object sender)
        {
            switch (((Button)sender).Name)
            {
                case "btnCreateNew":                    
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_NewProject;
                    break;
                case "btnOpenExisting":                    
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ExistingProject;
                    break;
                case "btnViewEmag":                    
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ViewProject;
                    break;
                case "frmFinish_btnEditSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_EditSettings;
                    break;
                case "frmFinish_btnSaveSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_SaveAndCreateNew;
                    break;
                case "btnOpenFolder":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_OpenFolder;
                    break;
                case "btnUploadeMag":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Upload;
                    break;

                case "btnEditSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_EditSettings;
                    break;
                case "btnPublishYourEpaper":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Finish;
                    break;

                case "btnWizard":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Wizard;
                    break;
                case "btnToolBox":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ToolBox;
                    break;
                case "btnExistingSettings":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_EditSaveSettings;
                    break;

                case "frmExistingProject_btnToolBox":
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_ToolBox;
                    break;
                case "frmExistingProject_btnCreateEpaper":                    
                    ((Button)sender).BackgroundImage = ePaper.Properties.Resources.img_Finish;
                    break;

            }
            
        }
    }
}
