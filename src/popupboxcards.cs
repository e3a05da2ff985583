/*
 * Builds a modal dialog that pages through a list of cards ten at a time, laying each page's cards
 * into a panel of up to two rows of five slots, with an optional button under each card and up to
 * two text buttons below. The constructor sizes the panel once from the card count, sets the
 * shared page number ShowPopupbox.cardpagenum to 1 and draws the first page. The "<" and ">"
 * buttons call turnpage, which clamps that shared number and redraws through showpage. Each card
 * and text button raises its event and then closes the dialog. The message label and the bottom
 * row are laid out by popupbox's shared helpers.
 */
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

        /// <summary>
        /// Kept for paging: each redraw reads card c = i + (page-1)*10 from this list.
        /// </summary>
        private List<Card> cards;
        /// <summary>
        /// Indexed like the page slots, so label i governs slot i on every page, not one fixed
        /// card.
        /// </summary>
        private string[] labels;
        // Up to two rows of five card slots, one every 116 across and 206 down.
        private Panel cardpanel = new Panel();
        private Label pagelabel = new Label() { TextAlign = ContentAlignment.MiddleCenter };

        public popupboxcards(List<Card> cards, string message, string button1, string button2, string button3, string button4, string button5, string button6, string button7, string button8, string button9, string button10, string button11, string button12)
        {
            this.cards = cards;
            labels = new string[] { button3, button4, button5, button6, button7, button8, button9, button10, button11, button12 };
            popupbox.setupdialog(this, "The Lord of the Rings");

            Label label = popupbox.messagelabel(message, 10, 580);
            Controls.Add(label);
            cardpanel.Location = new Point(10, label.Bottom + 6);
            // One row of 206 for up to five cards and two rows for more, never more than two. For
            // example, 3 cards give (3+4)/5 = 1 row, 206 high, while 7 or 23 cards give 412.
            cardpanel.Size = new Size(580, Math.Min(2, (cards.Count + 4) / 5) * 206);
            Controls.Add(cardpanel);
            // showpage reads this shared number, so it is set to 1 first. Otherwise a page left
            // over from an earlier card dialog would be drawn.
            ShowPopupbox.cardpagenum = 1;
            showpage();

            List<Control> buttons = new List<Control>();
            // More than ten cards means more than one page, so only then are the arrows and the
            // page label put into the bottom row.
            if (cards.Count > 10)
            {
                Button previous = new Button() { Text = "<" };
                previous.Click += (s, e) => turnpage(-1);
                Button next = new Button() { Text = ">" };
                next.Click += (s, e) => turnpage(1);
                buttons.Add(previous);
                buttons.Add(pagelabel);
                buttons.Add(next);
            }
            if (!string.IsNullOrEmpty(button1))
            {
                buttons.Add(makebutton(button1, () => Button1Clicked));
            }
            if (!string.IsNullOrEmpty(button2))
            {
                buttons.Add(makebutton(button2, () => Button2Clicked));
            }
            // The height is the bottom that placerow returns, plus a margin of 10.
            ClientSize = new Size(600, popupbox.placerow(this, buttons, cardpanel.Bottom + 6, 580) + 10);
        }

        /// <summary>
        /// The event is read through clicked when the button is pressed, not when it is made.
        /// Handlers that are added after the constructor has run therefore still fire. The dialog
        /// then closes.
        /// </summary>
        private Button makebutton(string text, Func<EventHandler> clicked)
        {
            Button b = new Button() { Text = text };
            b.Click += (s, e) =>
            {
                clicked()?.Invoke(this, e);
                Close();
            };
            return b;
        }

        private void turnpage(int by)
        {
            // Rounds up: 11 cards give 2 pages. So turnpage(1) on page 2, or turnpage(-1) on page
            // 1, leaves the page as it is.
            int pages = (cards.Count + 9) / 10;
            ShowPopupbox.cardpagenum = Math.Min(Math.Max(ShowPopupbox.cardpagenum + by, 1), pages);
            showpage();
        }

        private void showpage()
        {
            Func<EventHandler>[] events = { () => Button3Clicked, () => Button4Clicked, () => Button5Clicked, () => Button6Clicked, () => Button7Clicked, () => Button8Clicked, () => Button9Clicked, () => Button10Clicked, () => Button11Clicked, () => Button12Clicked };
            // The old page's slots, with their buttons, are removed before the new ones are built.
            cardpanel.Controls.Clear();
            pagelabel.Text = "Page " + ShowPopupbox.cardpagenum + " of " + ((cards.Count + 9) / 10);
            // Slots are placed by how many were shown, not by i, so skipped cards leave no gap.
            int shown = 0;
            for (int i = 0; i < 10; i++)
            {
                int c = i + (ShowPopupbox.cardpagenum - 1) * 10;
                // Example: with 12 cards on page 2, i = 0 and 1 give c = 10 and 11. From i = 2 on,
                // c is 12 or more, so the slot is skipped.
                if (c >= cards.Count || string.IsNullOrEmpty(labels[i]))
                {
                    continue;
                }
                // Five slots across: the seventh slot shown (shown = 6) lands at (116, 206).
                Panel slot = new Panel() { Location = new Point(shown % 5 * 116, shown / 5 * 206), Size = new Size(112, 200) };
                shown++;
                Image picture = cards[c].getIName() == null ? null : (Image)Properties.Resources.ResourceManager.GetObject(cards[c].getIName());
                slot.Controls.Add(new PictureBox() { Image = picture, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(6, 0), Size = new Size(100, 140), BorderStyle = BorderStyle.FixedSingle });
                // The pictures are placeholders, so the card is named under its picture too.
                string caption = cards[c].getName() != "" ? cards[c].getName() : cards[c].getColour() + " " + cards[c].getType();
                slot.Controls.Add(new Label() { Text = caption, TextAlign = ContentAlignment.TopCenter, Location = new Point(0, 142), Size = new Size(112, 30) });
                // A label made only of spaces shows the card with no button under it.
                if (labels[i].Trim() != "")
                {
                    Button b = makebutton(labels[i], events[i]);
                    b.Location = new Point(6, 172);
                    b.Size = new Size(100, 28);
                    slot.Controls.Add(b);
                }
                cardpanel.Controls.Add(slot);
            }
        }
    }
}
