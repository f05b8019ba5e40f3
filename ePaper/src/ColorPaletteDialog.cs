using System;
using System.Drawing;
using System.Windows.Forms;

namespace ePaper
{
    /// <summary>
    /// A colour palette opened at a screen point: clicking a swatch sets Color and closes it with
    /// DialogResult.OK; More opens the full colour dialog.
    /// </summary>
    public class ColorPaletteDialog : Form
    {
        private static readonly string[] sColors = {
            "000000", "333333", "666666", "999999", "CCCCCC", "FFFFFF", "000033", "003366",
            "FF0000", "FF6600", "FFCC00", "FFFF00", "99CC00", "00FF00", "009933", "006600",
            "00FFFF", "0099CC", "0000FF", "000099", "6600CC", "9900FF", "FF00FF", "CC0066",
            "990000", "993300", "996600", "663300", "336600", "003300", "336699", "330066" };

        public Color Color = Color.Black;

        public ColorPaletteDialog(int x, int y)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(x, y);
            ShowInTaskbar = false;
            ClientSize = new Size(8 * 22 + 4, 4 * 22 + 30);
            Text = "Colour";
            for (int i = 0; i < sColors.Length; i++)
            {
                Button btnSwatch = new Button();
                btnSwatch.FlatStyle = FlatStyle.Flat;
                btnSwatch.BackColor = ColorTranslator.FromHtml("#" + sColors[i]);
                btnSwatch.Bounds = new Rectangle(2 + (i % 8) * 22, 2 + (i / 8) * 22, 20, 20);
                btnSwatch.Click += new EventHandler(btnSwatch_Click);
                Controls.Add(btnSwatch);
            }
            Button btnMore = new Button();
            btnMore.Text = "More...";
            btnMore.Bounds = new Rectangle(2, 4 * 22 + 4, 8 * 22, 24);
            btnMore.Click += new EventHandler(btnMore_Click);
            Controls.Add(btnMore);
        }

        private void btnSwatch_Click(object sender, EventArgs e)
        {
            Color = ((Button)sender).BackColor;
            DialogResult = DialogResult.OK;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            ColorDialog dlgColor = new ColorDialog();
            dlgColor.Color = Color;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                Color = dlgColor.Color;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
