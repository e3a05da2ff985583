using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LOTRgame
{
    /// <summary>
    /// Modal message dialog: an optional picture, a message and up to six buttons, one for each
    /// non-empty label, in order. A button raises its event and closes the dialog; closing it with
    /// the window's X raises nothing.
    /// </summary>
    public class popupbox : Form
    {
        public event EventHandler Button1Clicked;
        public event EventHandler Button2Clicked;
        public event EventHandler Button3Clicked;
        public event EventHandler Button4Clicked;
        public event EventHandler Button5Clicked;
        public event EventHandler Button6Clicked;

        /// <summary>
        /// The look every dialog of the game shares: a fixed box centred on the board. Each dialog
        /// places its controls at fixed points and sets its ClientSize to what it holds.
        /// </summary>
        internal static void setupdialog(Form dialog, string title)
        {
            dialog.Text = title;
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.MaximizeBox = false;
            dialog.MinimizeBox = false;
            dialog.ShowInTaskbar = false;
        }

        /// <summary>
        /// The dialog's message at (10, top): as wide as width and as high as its wrapped text.
        /// </summary>
        internal static Label messagelabel(string message, int top, int width)
        {
            Label label = new Label() { Name = "labelmessage", Text = message, Location = new Point(10, top) };
            label.Size = new Size(width, TextRenderer.MeasureText(message, label.Font, new Size(width, 10000), TextFormatFlags.WordBreak).Height + 4);
            return label;
        }

        /// <summary>
        /// Adds the controls in rows from (10, top), each as wide as its text, no row wider than
        /// width; returns the bottom of the last row.
        /// </summary>
        internal static int placerow(Control parent, IEnumerable<Control> controls, int top, int width)
        {
            int x = 10;
            int bottom = top;
            foreach (Control c in controls)
            {
                c.Size = new Size(Math.Max(75, TextRenderer.MeasureText(c.Text, c.Font).Width + 20), 28);
                if (x > 10 && x + c.Width > 10 + width)
                {
                    x = 10;
                    top = bottom + 6;
                }
                c.Location = new Point(x, top);
                parent.Controls.Add(c);
                x += c.Width + 6;
                bottom = top + c.Height;
            }
            return bottom;
        }

        public popupbox(LOTRgame sender, bool showcheckcards, Image image, string message, string button1, string button2, string button3, string button4, string button5, string button6)
        {
            setupdialog(this, "The Lord of the Rings");

            int top = 10;
            if (image != null)
            {
                Controls.Add(new PictureBox() { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(10, top), Size = new Size(480, 240) });
                top += 246;
            }
            Label label = messagelabel(message, top, 480);
            Controls.Add(label);

            List<Control> buttons = new List<Control>();
            string[] labels = { button1, button2, button3, button4, button5, button6 };
            Func<EventHandler>[] events = { () => Button1Clicked, () => Button2Clicked, () => Button3Clicked, () => Button4Clicked, () => Button5Clicked, () => Button6Clicked };
            for (int i = 0; i < labels.Length; i++)
            {
                if (string.IsNullOrEmpty(labels[i]))
                {
                    continue;
                }
                Func<EventHandler> clicked = events[i];
                Button b = new Button() { Text = labels[i] };
                b.Click += (s, e) =>
                {
                    clicked()?.Invoke(this, e);
                    Close();
                };
                buttons.Add(b);
            }
            // The hands are shown one after another; the card dialog's "Go back" sets popupbox1,
            // so the flags are cleared again because no button of this dialog was pressed yet.
            if (showcheckcards)
            {
                Button check = new Button() { Text = "Check cards" };
                check.Click += (s, e) =>
                {
                    foreach (Player p in StaticVars.players.FindAll(x => x.getstatus() != "dead"))
                    {
                        sender.viewcards(p.getnum(), " ");
                    }
                    ShowPopupbox.resettextbuttons();
                };
                buttons.Add(check);
            }
            ClientSize = new Size(500, placerow(this, buttons, label.Bottom + 6, 480) + 10);
        }
    }
}
