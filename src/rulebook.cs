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
        private PictureBox picpage = new PictureBox() { SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(600, 780) };
        private Label labelpage = new Label() { Name = "labelpage", AutoSize = true };

        public rulebook()
        {
            popupbox.setupdialog(this, "Rulebook");

            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true };
            Button previous = new Button() { Text = "Previous", AutoSize = true };
            previous.Click += (s, e) => showpage(page - 1);
            Button next = new Button() { Text = "Next", AutoSize = true };
            next.Click += (s, e) => showpage(page + 1);
            Button close = new Button() { Text = "Close", AutoSize = true };
            close.Click += (s, e) => Close();
            buttons.Controls.AddRange(new Control[] { previous, labelpage, next, close });

            FlowLayoutPanel panel = new FlowLayoutPanel() { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            panel.Controls.Add(picpage);
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            showpage(1);
        }

        private void showpage(int p)
        {
            page = Math.Min(Math.Max(p, 1), pages);
            picpage.Image = (Image)Properties.Resources.ResourceManager.GetObject("rulesp" + page);
            labelpage.Text = "Page " + page + " of " + pages;
        }
    }
}
