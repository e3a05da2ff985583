using System;
using System.Drawing;
using System.Windows.Forms;

namespace LOTRgame
{
    /// <summary>
    /// Shows the rulebook pages rulesp1 to rulesp19 one at a time, with previous, next and close
    /// buttons.
    /// </summary>
    public class rulebook : Form
    {
        private const int pages = 19;
        private int page = 1;
        private PictureBox picpage = new PictureBox() { SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(10, 10), Size = new Size(600, 780) };
        private Label labelpage = new Label() { Name = "labelpage", TextAlign = ContentAlignment.MiddleCenter };

        public rulebook()
        {
            popupbox.setupdialog(this, "Rulebook");

            Button previous = new Button() { Text = "Previous" };
            previous.Click += (s, e) => showpage(page - 1);
            Button next = new Button() { Text = "Next" };
            next.Click += (s, e) => showpage(page + 1);
            Button close = new Button() { Text = "Close" };
            close.Click += (s, e) => Close();

            Controls.Add(picpage);
            // The first page's label is set before the row is placed, so it is measured with it.
            showpage(1);
            ClientSize = new Size(620, popupbox.placerow(this, new Control[] { previous, labelpage, next, close }, picpage.Bottom + 6, 600) + 10);
        }

        private void showpage(int p)
        {
            page = Math.Min(Math.Max(p, 1), pages);
            picpage.Image = (Image)Properties.Resources.ResourceManager.GetObject("rulesp" + page);
            labelpage.Text = "Page " + page + " of " + pages;
        }
    }
}
