/*
 * Windows form that holds a PDFTron PDF document and a text writer as fields, with its layout
 * built by the designer's InitializeComponent.
 */
using System;
using System.Windows.Forms;
using pdftron;
using System.IO;
using System.Data.SqlClient;
using pdftron.FDF;
using pdftron.PDF;
using pdftron.Common;
using pdftron.SDF;
namespace ePaper
{
    public partial class test : Form
    {
        PDFDoc doc;
        StreamWriter sw;
        public test()
        {
            // Sets the form's size, white background and caption, and hooks test_Load to the Load
            // event.
            InitializeComponent();
        }
        private void PrintOutlineTree(Bookmark item)
        {
        }

        private void test_Load(object sender, EventArgs e)
        {
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }
    }
}
