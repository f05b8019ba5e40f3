using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ePaper
{
    public partial class frmExistingProject
    {
        #region Windows Form Designer generated code

        private IContainer components;
        private Label frmExistingProject_lblCreateYourEpaper;
        private Button frmExistingProject_btnCreateEpaper;
        private Label lblToolBox;
        private Button frmExistingProject_btnToolBox;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Label lblfrmExtText1;
        private Label lblfrmExtText2;
        private Label lblfrmExtText3;
        private Label lblfrmExtText4;
        private clsButtonImageChange objButtonHover = new clsButtonImageChange();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.frmExistingProject_btnCreateEpaper = new System.Windows.Forms.Button();
            this.frmExistingProject_lblCreateYourEpaper = new System.Windows.Forms.Label();
            this.frmExistingProject_btnToolBox = new System.Windows.Forms.Button();
            this.lblToolBox = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblfrmExtText1 = new System.Windows.Forms.Label();
            this.lblfrmExtText2 = new System.Windows.Forms.Label();
            this.lblfrmExtText3 = new System.Windows.Forms.Label();
            this.lblfrmExtText4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // frmExistingProject_btnCreateEpaper
            // 
            this.frmExistingProject_btnCreateEpaper.BackgroundImage = global::ePaper.Properties.Resources.img_Finish;
            this.frmExistingProject_btnCreateEpaper.FlatStyle = FlatStyle.Flat;
            this.frmExistingProject_btnCreateEpaper.Font = new Font("Microsoft Sans Serif", 10.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            this.frmExistingProject_btnCreateEpaper.ForeColor = SystemColors.Window;
            this.frmExistingProject_btnCreateEpaper.Location = new System.Drawing.Point(466, 38);
            this.frmExistingProject_btnCreateEpaper.Name = "frmExistingProject_btnCreateEpaper";
            this.frmExistingProject_btnCreateEpaper.Size = new System.Drawing.Size(172, 123);
            this.frmExistingProject_btnCreateEpaper.TabIndex = 1;
            this.frmExistingProject_btnCreateEpaper.UseVisualStyleBackColor = false;
            this.frmExistingProject_btnCreateEpaper.MouseLeave += new System.EventHandler(btn_MouseLeave);
            this.frmExistingProject_btnCreateEpaper.Click += new System.EventHandler(this.frmExistingProject_btnCreateEpaper_Click);
            this.frmExistingProject_btnCreateEpaper.MouseHover += new System.EventHandler(btn_MouseHover);
            // 
            // frmExistingProject_lblCreateYourEpaper
            // 
            this.frmExistingProject_lblCreateYourEpaper.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.frmExistingProject_lblCreateYourEpaper.ForeColor = Color.Black;
            this.frmExistingProject_lblCreateYourEpaper.Location = new System.Drawing.Point(466, 180);
            this.frmExistingProject_lblCreateYourEpaper.Name = "frmExistingProject_lblCreateYourEpaper";
            this.frmExistingProject_lblCreateYourEpaper.Size = new System.Drawing.Size(173, 47);
            this.frmExistingProject_lblCreateYourEpaper.TabIndex = 0;
            this.frmExistingProject_lblCreateYourEpaper.Text = "Create your publishing now";
            this.frmExistingProject_lblCreateYourEpaper.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmExistingProject_btnToolBox
            // 
            this.frmExistingProject_btnToolBox.BackgroundImage = global::ePaper.Properties.Resources.img_ToolBox;
            this.frmExistingProject_btnToolBox.FlatStyle = FlatStyle.Flat;
            this.frmExistingProject_btnToolBox.Font = new Font("Microsoft Sans Serif", 10.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            this.frmExistingProject_btnToolBox.ForeColor = SystemColors.Window;
            this.frmExistingProject_btnToolBox.Location = new System.Drawing.Point(99, 39);
            this.frmExistingProject_btnToolBox.Name = "frmExistingProject_btnToolBox";
            this.frmExistingProject_btnToolBox.Size = new System.Drawing.Size(172, 123);
            this.frmExistingProject_btnToolBox.TabIndex = 1;
            this.frmExistingProject_btnToolBox.UseVisualStyleBackColor = false;
            this.frmExistingProject_btnToolBox.MouseLeave += new System.EventHandler(btn_MouseLeave);
            this.frmExistingProject_btnToolBox.Click += new System.EventHandler(this.frmExistingProject_btnToolBox_Click);
            this.frmExistingProject_btnToolBox.MouseHover += new System.EventHandler(btn_MouseHover);
            // 
            // lblToolBox
            // 
            this.lblToolBox.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblToolBox.ForeColor = Color.Black;
            this.lblToolBox.Location = new System.Drawing.Point(81, 181);
            this.lblToolBox.Name = "lblToolBox";
            this.lblToolBox.Size = new System.Drawing.Size(208, 47);
            this.lblToolBox.TabIndex = 0;
            this.lblToolBox.Text = "Enter the Tool Box to edit settings";
            this.lblToolBox.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.frmExistingProject_btnCreateEpaper);
            this.panel2.Controls.Add(this.frmExistingProject_btnToolBox);
            this.panel2.Controls.Add(this.lblToolBox);
            this.panel2.Controls.Add(this.frmExistingProject_lblCreateYourEpaper);
            this.panel2.Location = new System.Drawing.Point(141, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(738, 267);
            this.panel2.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ePaper.Properties.Resources.buttomrightimage;
            this.pictureBox2.Location = new System.Drawing.Point(679, 194);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(58, 72);
            this.pictureBox2.TabIndex = 39;
            this.pictureBox2.TabStop = false;
            // 
            // lblfrmExtText1
            // 
            this.lblfrmExtText1.BackColor = Color.Transparent;
            this.lblfrmExtText1.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblfrmExtText1.ForeColor = Color.Black;
            this.lblfrmExtText1.Location = new System.Drawing.Point(137, 193);
            this.lblfrmExtText1.Name = "lblfrmExtText1";
            this.lblfrmExtText1.Size = new System.Drawing.Size(275, 23);
            this.lblfrmExtText1.TabIndex = 37;
            this.lblfrmExtText1.Text = "Your Existing publication is now Loaded";
            this.lblfrmExtText1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblfrmExtText2
            // 
            this.lblfrmExtText2.BackColor = Color.Transparent;
            this.lblfrmExtText2.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblfrmExtText2.ForeColor = Color.Black;
            this.lblfrmExtText2.Location = new System.Drawing.Point(138, 215);
            this.lblfrmExtText2.Name = "lblfrmExtText2";
            this.lblfrmExtText2.Size = new System.Drawing.Size(99, 23);
            this.lblfrmExtText2.TabIndex = 38;
            this.lblfrmExtText2.Text = "Continue by:";
            this.lblfrmExtText2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblfrmExtText3
            // 
            this.lblfrmExtText3.BackColor = Color.Transparent;
            this.lblfrmExtText3.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblfrmExtText3.ForeColor = Color.Black;
            this.lblfrmExtText3.Location = new System.Drawing.Point(176, 245);
            this.lblfrmExtText3.Name = "lblfrmExtText3";
            this.lblfrmExtText3.Size = new System.Drawing.Size(331, 23);
            this.lblfrmExtText3.TabIndex = 39;
            this.lblfrmExtText3.Text = "- Changing/modifying settings with the Tool Box";
            this.lblfrmExtText3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblfrmExtText4
            // 
            this.lblfrmExtText4.BackColor = Color.Transparent;
            this.lblfrmExtText4.Font = new System.Drawing.Font("Verdana", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblfrmExtText4.ForeColor = Color.Black;
            this.lblfrmExtText4.Location = new System.Drawing.Point(176, 269);
            this.lblfrmExtText4.Name = "lblfrmExtText4";
            this.lblfrmExtText4.Size = new System.Drawing.Size(154, 23);
            this.lblfrmExtText4.TabIndex = 40;
            this.lblfrmExtText4.Text = "- Creating your IHDP";
            this.lblfrmExtText4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmExistingProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 659);
            this.ControlBox = false;
            this.Controls.Add(this.lblfrmExtText4);
            this.Controls.Add(this.lblfrmExtText3);
            this.Controls.Add(this.lblfrmExtText2);
            this.Controls.Add(this.lblfrmExtText1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "frmExistingProject";
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmExistingProject_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.lblfrmExtText1, 0);
            this.Controls.SetChildIndex(this.lblfrmExtText2, 0);
            this.Controls.SetChildIndex(this.lblfrmExtText3, 0);
            this.Controls.SetChildIndex(this.lblfrmExtText4, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
