using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LOTRgame
{
    /// <summary>
    /// Modal card dialog: the message, then the cards ten a page. Slot i of a page shows card
    /// i + (page-1)*10 while label i (button3 .. button12) is not empty, with a button under it
    /// unless the label is blank (" " only shows the card). button1 and button2 are text
    /// buttons. ShowPopupbox.cardpagenum is the page shown, counting from 1.
    /// </summary>
    public class popupboxcards : Form
    {
        public event EventHandler Button1Clicked;
        public event EventHandler Button2Clicked;
        public event EventHandler Button3Clicked;
        public event EventHandler Button4Clicked;
        public event EventHandler Button5Clicked;
        public event EventHandler Button6Clicked;
        public event EventHandler Button7Clicked;
        public event EventHandler Button8Clicked;
        public event EventHandler Button9Clicked;
        public event EventHandler Button10Clicked;
        public event EventHandler Button11Clicked;
        public event EventHandler Button12Clicked;

        private List<Card> cards;
        private string[] labels;
        private FlowLayoutPanel cardpanel = new FlowLayoutPanel() { AutoSize = true, MaximumSize = new Size(620, 0) };
        private Label pagelabel = new Label() { AutoSize = true };

        public popupboxcards(List<Card> cards, string message, string button1, string button2, string button3, string button4, string button5, string button6, string button7, string button8, string button9, string button10, string button11, string button12)
        {
            this.cards = cards;
            labels = new string[] { button3, button4, button5, button6, button7, button8, button9, button10, button11, button12 };
            popupbox.setupdialog(this, "The Lord of the Rings");

            FlowLayoutPanel panel = new FlowLayoutPanel() { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            panel.Controls.Add(new Label() { Name = "labelmessage", Text = message, AutoSize = true, MaximumSize = new Size(620, 0) });
            panel.Controls.Add(cardpanel);

            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true };
            if (cards.Count > 10)
            {
                Button previous = new Button() { Text = "<", AutoSize = true };
                previous.Click += (s, e) => turnpage(-1);
                Button next = new Button() { Text = ">", AutoSize = true };
                next.Click += (s, e) => turnpage(1);
                buttons.Controls.Add(previous);
                buttons.Controls.Add(pagelabel);
                buttons.Controls.Add(next);
            }
            if (!string.IsNullOrEmpty(button1))
            {
                buttons.Controls.Add(makebutton(button1, () => Button1Clicked));
            }
            if (!string.IsNullOrEmpty(button2))
            {
                buttons.Controls.Add(makebutton(button2, () => Button2Clicked));
            }
            panel.Controls.Add(buttons);
            Controls.Add(panel);

            ShowPopupbox.cardpagenum = 1;
            showpage();
        }

        private Button makebutton(string text, Func<EventHandler> clicked)
        {
            Button b = new Button() { Text = text, AutoSize = true };
            b.Click += (s, e) =>
            {
                clicked()?.Invoke(this, e);
                Close();
            };
            return b;
        }

        private void turnpage(int by)
        {
            int pages = (cards.Count + 9) / 10;
            ShowPopupbox.cardpagenum = Math.Min(Math.Max(ShowPopupbox.cardpagenum + by, 1), pages);
            showpage();
        }

        private void showpage()
        {
            Func<EventHandler>[] events = { () => Button3Clicked, () => Button4Clicked, () => Button5Clicked, () => Button6Clicked, () => Button7Clicked, () => Button8Clicked, () => Button9Clicked, () => Button10Clicked, () => Button11Clicked, () => Button12Clicked };
            cardpanel.Controls.Clear();
            pagelabel.Text = "Page " + ShowPopupbox.cardpagenum + " of " + ((cards.Count + 9) / 10);
            for (int i = 0; i < 10; i++)
            {
                int c = i + (ShowPopupbox.cardpagenum - 1) * 10;
                if (c >= cards.Count || string.IsNullOrEmpty(labels[i]))
                {
                    continue;
                }
                FlowLayoutPanel slot = new FlowLayoutPanel() { FlowDirection = FlowDirection.TopDown, AutoSize = true };
                Image picture = cards[c].getIName() == null ? null : (Image)Properties.Resources.ResourceManager.GetObject(cards[c].getIName());
                slot.Controls.Add(new PictureBox() { Image = picture, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(100, 140), BorderStyle = BorderStyle.FixedSingle });
                // The pictures are placeholders, so the card is named under its picture too.
                string caption = cards[c].getName() != "" ? cards[c].getName() : cards[c].getColour() + " " + cards[c].getType();
                slot.Controls.Add(new Label() { Text = caption, AutoSize = true, MaximumSize = new Size(100, 0) });
                if (labels[i].Trim() != "")
                {
                    slot.Controls.Add(makebutton(labels[i], events[i]));
                }
                cardpanel.Controls.Add(slot);
            }
        }
    }
}
