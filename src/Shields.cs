/*
 * Keeps a shuffled pile of six shield values (two each of 1, 2 and 3), hands them out one at a
 * time, and saves or restores the pile as strings. Drawing or loading changes the array and then
 * updates the "picbigshields" image to match how many shields remain. The constructor shuffles
 * once, and draws then take entries from left to right.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace LOTRgame
{
    public class Shields
    {
        private int[] bigshields = { 1, 1, 2, 2, 3, 3 };
        private Random srng = new Random();
        public Shields()
        {
            setupshields();
        }

        public void setupshields()
        {
            BShieldShuffle(bigshields);
        }

        public void BShieldShuffle(int[] list)
        {
            // Fisher-Yates shuffle with n fixed at 6, so the list must hold at least six entries.
            int n = 6;
            while(n > 1)
            {
                n--;
                int k = srng.Next(n+1);
                int value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }

        public int getbigshield()
        {
            int big = 0;
            for (int i = 0; i < bigshields.Count(); i++)
            {
                // Takes the first nonzero entry and zeroes it, so 0 is returned once every shield
                // is drawn.
                if(bigshields[i] != 0 && big == 0)
                {
                    big = bigshields[i];
                    bigshields[i] = 0;
                }
            }
            DisplayControls.GetControlByName("picbigshields").Visible = true;
            // The image suffix is 6 minus (last zero index + 1). After two draws the last zero is
            // at index 1, which gives "bigshields_4".
            DisplayControls.GetControlByName("picbigshields").BackgroundImage = (System.Drawing.Image)DisplayControls.resources.GetObject("bigshields_" + (6-Math.Max(0,Array.LastIndexOf(bigshields, 0)+1)));
            return big;
        }

        public List<string> getString()
        {
            // The first entry is the "LOTRs" tag, followed by the six current values, with 0
            // meaning drawn.
            List<string> lbshelds = new List<string>() { "LOTRs" };
            for (int i = 0; i < bigshields.Count(); i++)
            {
                lbshelds.Add(bigshields[i].ToString());
            }
            return lbshelds;
        }

        internal void loadData(List<string> v)
        {
            // Parses v[0] to v[5] as integers, so v must start with the six values and not the
            // tag.
            bigshields = new int[] {Convert.ToInt32(v[0]), Convert.ToInt32(v[1]), Convert.ToInt32(v[2]), Convert.ToInt32(v[3]), Convert.ToInt32(v[4]), Convert.ToInt32(v[5])};
            DisplayControls.GetControlByName("picbigshields").Visible = true;
            DisplayControls.GetControlByName("picbigshields").BackgroundImage = (System.Drawing.Image)DisplayControls.resources.GetObject("bigshields_" + (6 - Math.Max(0, Array.LastIndexOf(bigshields, 0) + 1)));
        }
    }
}
