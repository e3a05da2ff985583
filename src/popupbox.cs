using System;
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
        /// The look every dialog of the game shares: a fixed box centred on the board, sized to
        /// what it holds.
        /// </summary>
        internal static void setupdialog(Form dialog, string title)
        {
            dialog.Text = title;
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.MaximizeBox = false;
            dialog.MinimizeBox = false;
            dialog.ShowInTaskbar = false;
            dialog.AutoSize = true;
            dialog.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        public popupbox(LOTRgame sender, bool showcheckcards, Image image, string message, string button1, string button2, string button3, string button4, string button5, string button6)
        {
            setupdialog(this, "The Lord of the Rings");

            FlowLayoutPanel panel = new FlowLayoutPanel() { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            if (image != null)
            {
                panel.Controls.Add(new PictureBox() { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(480, 240) });
            }
            panel.Controls.Add(new Label() { Name = "labelmessage", Text = message, AutoSize = true, MaximumSize = new Size(480, 0) });

            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true, MaximumSize = new Size(480, 0) };
            string[] labels = { button1, button2, button3, button4, button5, button6 };
            Func<EventHandler>[] events = { () => Button1Clicked, () => Button2Clicked, () => Button3Clicked, () => Button4Clicked, () => Button5Clicked, () => Button6Clicked };
            for (int i = 0; i < labels.Length; i++)
            {
                if (string.IsNullOrEmpty(labels[i]))
                {
                    continue;
                }
                Func<EventHandler> clicked = events[i];
                Button b = new Button() { Text = labels[i], AutoSize = true };
                b.Click += (s, e) =>
                {
                    clicked()?.Invoke(this, e);
                    Close();
                };
                buttons.Controls.Add(b);
            }
            // The hands are shown one after another; the card dialog's "Go back" sets popupbox1,
            // so the flags are cleared again because no button of this dialog was pressed yet.
            if (showcheckcards)
            {
                Button check = new Button() { Text = "Check cards", AutoSize = true };
                check.Click += (s, e) =>
                {
                    foreach (Player p in StaticVars.players.FindAll(x => x.getstatus() != "dead"))
                    {
                        sender.viewcards(p.getnum(), " ");
                    }
                    ShowPopupbox.resettextbuttons();
                };
                buttons.Controls.Add(check);
            }
            panel.Controls.Add(buttons);
            Controls.Add(panel);
        }
    }
}
