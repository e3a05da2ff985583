/*
 * Keeps the positions of up to five markers on one of four game boards and mirrors them on screen.
 * A GameBoard fills, through the init method for its board number, boardlines of boardsquares that
 * carry screen coordinates and labels, plus a list of eventdetsquare entries. moveline advances
 * one line's current square, stopping at the last square, then moves that line's PictureBox
 * (looked up by name through DisplayControls) to the square and updates shared flags and counters
 * in StaticVars. getString writes the board number and every line's current index as strings.
 * loadData reads a board number and the five indices back in the same order, rebuilds the board
 * and reapplies the indices. A line's position is stored only as a flag on one of its squares, so
 * every position lookup scans the list for that flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LOTRgame
{
    /// <summary>
    /// One board's lines and event areas; which lines are filled depends on the board number chosen
    /// in the constructor or in loadData.
    /// </summary>
    public class GameBoard
    {
        /// <summary>
        /// Stays 0 when the constructor gets a number other than 1 to 4, because no init method
        /// runs then.
        /// </summary>
        private int boardID;

        /// <summary>
        /// The five lines that moveline names event, fighting, hiding, travelling and friendship,
        /// in that order. A line the current board does not build stays an empty boardline, and its
        /// getcurrpos returns -1.
        /// </summary>
        public boardline eline = new boardline();
        public boardline filine = new boardline();
        public boardline hline = new boardline();
        public boardline tline = new boardline();
        public boardline frline = new boardline();

        /// <summary>
        /// Filled by each init method with six entries, each pairing four numbers with a name for
        /// that board.
        /// </summary>
        public List<eventdetsquare> eventdetlocs = new List<eventdetsquare>();

        /// <summary>
        /// bnum 1 to 4 selects Moria, Helm, Shelob or Mordor; any other value leaves every line
        /// empty and boardID at 0.
        /// </summary>
        public GameBoard(int bnum)
        {
            switch (bnum)
            {
                case (1):
                    initmoria();
                    break;
                case (2):
                    inithelm();
                    break;
                case (3):
                    initshelob();
                    break;
                case (4):
                    initmordor();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Moves the named line by steps squares, clamped at its last square, and moves the
        /// matching PictureBox to the new square's coordinates. It returns the square the marker
        /// lands on, so callers can read its label.
        /// </summary>
        public boardsquare moveline(LOTRgame sender, string lineID, int steps)
        {
            // Returned unchanged when lineID matches none of the five names: location (0,0), empty
            // label, not current, and no marker is moved.
            boardsquare tmp = new boardsquare(new KeyValuePair<int, int>(0,0),"");
            switch (lineID)
            {
                case ("event"):
                    // The returned square's location Key and Value become the PictureBox's x and
                    // y.
                    tmp = eline.moveline(steps); 
                    ((PictureBox)DisplayControls.GetControlByName("piceventspire")).Location = new System.Drawing.Point(tmp.getSquareLoc().Key, tmp.getSquareLoc().Value);
                    // Adds the requested steps rather than the distance actually moved: on a
                    // 7-square event line at index 5 with steps 3, the marker stops at index 6,
                    // but currevent still grows by 3.
                    StaticVars.currevent += steps;
                    break;
                case ("fighting"):
                    tmp = filine.moveline(steps);
                    ((PictureBox)DisplayControls.GetControlByName("picfispire")).Location = new System.Drawing.Point(tmp.getSquareLoc().Key, tmp.getSquareLoc().Value);
                    // Checks the board held in StaticVars.currboard rather than this instance's
                    // boardID, so no board change is flagged while that board is number 4.
                    if (StaticVars.currboard.getBoardID()!=4)
                    {
                        // getmax()-1 is the last index. On Moria's 11-square fighting line the
                        // flag is set once index 10 is reached, including when an overshoot is
                        // clamped there. This code only ever sets the flag to true, never back to
                        // false.
                        if (filine.getcurrpos()==filine.getmax()-1)
                        {
                            StaticVars.boardchange = true;
                        }
                    }
                    break;
                case ("hiding"):
                    tmp = hline.moveline(steps);
                    ((PictureBox)DisplayControls.GetControlByName("pichspire")).Location = new System.Drawing.Point(tmp.getSquareLoc().Key, tmp.getSquareLoc().Value);
                    break;
                case ("travelling"):
                    tmp = tline.moveline(steps);
                    ((PictureBox)DisplayControls.GetControlByName("pictspire")).Location = new System.Drawing.Point(tmp.getSquareLoc().Key, tmp.getSquareLoc().Value);
                    break;
                case ("friendship"):
                    tmp = frline.moveline(steps);
                    ((PictureBox)DisplayControls.GetControlByName("picfrspire")).Location = new System.Drawing.Point(tmp.getSquareLoc().Key, tmp.getSquareLoc().Value);
                    break;
            }
            // For an unknown lineID this is still the placeholder square from above.
            return tmp;
        }

        /// <summary>
        /// Builds the Moria board: a 7-square event line, an 11-square fighting line, and 8-square
        /// travelling and hiding lines. It builds no friendship line, so frline keeps whatever it
        /// already held.
        /// </summary>
        public void initmoria()
        {
            boardID = 1;
            // Each init method replaces only the lines its board uses, and each new line's first
            // square is passed true so that the line starts at index 0.
            eline = new boardline();
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,193), ""        , true));
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,241), ""        ));
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,299), ""        ));
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,368), ""        ));
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,426), ""        ));
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,474), ""        ));
            eline.Add(new boardsquare(new KeyValuePair<int,int>(298,522), ""        ));

            filine = new boardline();
            // The label strings are stored on each square and returned by getSquareVal; moveline
            // itself does not act on them.
            filine.Add(new boardsquare(new KeyValuePair<int, int>(548, 435), "", true));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(596, 418), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(642, 418), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(686, 435), "R"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(733, 454), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(782, 467), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(831, 467), "R"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(878, 445), "D"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(916, 411), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(932, 363), "D"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(935, 315), "B"));

            tline = new boardline();
            tline.Add(new boardsquare(new KeyValuePair<int, int>(807, 531), "", true));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(840, 531), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(873, 531), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(906, 531), "O"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(939, 531), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(972, 531), "O"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(1005, 531), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(1038, 531), "O"));

            hline = new boardline();
            hline.Add(new boardsquare(new KeyValuePair<int, int>(454, 531), "", true));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(487, 531), "1"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(520, 531), "R"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(553, 531), "H"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(586, 531), "R"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(619, 531), "H"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(652, 531), "R"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(686, 531), "H"));

            // Appended to whatever eventdetlocs already holds. The list starts empty when built by
            // the constructor, and loadData empties it before calling an init method.
            eventdetlocs.Add(new eventdetsquare(300,242 , 100, 58, "moriaevent1"));
            eventdetlocs.Add(new eventdetsquare(300,299 , 100, 60, "moriaevent2"));
            eventdetlocs.Add(new eventdetsquare(300,356 , 100, 79, "moriaevent3"));
            eventdetlocs.Add(new eventdetsquare(300,435 , 100, 49, "moriaevent4"));
            eventdetlocs.Add(new eventdetsquare(300,482 , 100, 49, "moriaevent5"));
            eventdetlocs.Add(new eventdetsquare(300,531 , 100, 42, "moriaevent6"));
        }

        /// <summary>
        /// Builds the Helm board: 7 event, 11 fighting, 11 travelling and 8 friendship squares. It
        /// builds no hiding line, so hline keeps whatever it held.
        /// </summary>
        public void inithelm()
        {
            boardID = 2;
            eline = new boardline();
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 193), "", true));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 250), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 298), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 356), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 407), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 458), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(305, 508), ""));

            filine = new boardline();
            filine.Add(new boardsquare(new KeyValuePair<int, int>(482, 284), "", true));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(520, 307), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(553, 332), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(596, 350), "R"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(631, 365), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(676, 380), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(712, 391), "R"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(762, 407), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(803, 415), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(848, 417), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(891, 417), "B"));

            tline = new boardline();
            tline.Add(new boardsquare(new KeyValuePair<int, int>(700, 522), "", true));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(730, 522), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(763, 522), "H"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(792, 522), "H"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(825, 522), "H"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(859, 522), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(905, 522), "O"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(938, 522), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(971, 522), "O"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(1003, 522), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(1036, 522), "O"));

            frline = new boardline();
            frline.Add(new boardsquare(new KeyValuePair<int, int>(421, 522), "", true));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(454, 522), "D"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(483, 522), "1"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(516, 522), "R"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(549, 522), "2"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(582, 522), "R"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(615, 522), "3"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(644, 522), "R"));

            // Unlike the other init methods, Helm replaces the list before adding, so entries
            // added earlier are dropped.
            eventdetlocs = new List<eventdetsquare>();
            eventdetlocs.Add(new eventdetsquare(311, 252, 100, 50, "helmsevent1"));
            eventdetlocs.Add(new eventdetsquare(311, 304, 100, 50, "helmsevent2"));
            eventdetlocs.Add(new eventdetsquare(311, 358, 100, 50, "helmsevent3"));
            eventdetlocs.Add(new eventdetsquare(311, 410, 100, 49, "helmsevent4"));
            eventdetlocs.Add(new eventdetsquare(311, 462, 100, 49, "helmsevent5"));
            eventdetlocs.Add(new eventdetsquare(311, 515, 100, 50, "helmsevent6"));

        }

        /// <summary>
        /// Builds the Shelob board: 7 event, 11 fighting, 11 travelling and 8 hiding squares. It
        /// builds no friendship line.
        /// </summary>
        public void initshelob()
        {
            boardID = 3;
            eline = new boardline();
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 201), "", true));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 250), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 298), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 355), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 417), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 467), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(312, 515), ""));

            filine = new boardline();
            filine.Add(new boardsquare(new KeyValuePair<int, int>(511, 419), "", true));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(544, 391), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(592, 377), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(631, 377), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(670, 399), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(712, 407), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(753, 419), "D"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(792, 435), "D"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(836, 435), "B"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(878, 414), "R"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(901, 377), "R"));

            tline = new boardline();
            tline.Add(new boardsquare(new KeyValuePair<int, int>(701, 514), "", true));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(734, 514), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(767, 514), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(795, 514), "O"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(828, 514), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(859, 514), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(891, 514), "O"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(923, 514), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(953, 514), "L"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(986, 514), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(1019, 514), "O"));

            hline = new boardline();
            hline.Add(new boardsquare(new KeyValuePair<int, int>(429, 514), "", true));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(459, 514), "1"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(492, 514), "R"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(525, 514), "H"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(558, 514), "R"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(591, 514), "H"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(622, 514), "R"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(652, 514), "H"));

            // Appended like Moria's entries, onto whatever eventdetlocs holds at this point.
            eventdetlocs.Add(new eventdetsquare(311, 259, 100, 45, "shelobevent1"));
            eventdetlocs.Add(new eventdetsquare(311, 308, 100, 50, "shelobevent2"));
            eventdetlocs.Add(new eventdetsquare(311, 358, 100, 50, "shelobevent3"));
            eventdetlocs.Add(new eventdetsquare(311, 414, 100, 67, "shelobevent4"));
            eventdetlocs.Add(new eventdetsquare(311, 485, 100, 39, "shelobevent5"));
            eventdetlocs.Add(new eventdetsquare(311, 522, 100, 43, "shelobevent6"));
        }

        /// <summary>
        /// Builds the Mordor board, the only one that fills all five lines: 7 event, 8 fighting, 14
        /// travelling, 8 hiding and 8 friendship squares.
        /// </summary>
        public void initmordor()
        {
            boardID = 4;
            eline = new boardline();
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 193), "", true));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 241), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 298), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 355), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 407), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 458), ""));
            eline.Add(new boardsquare(new KeyValuePair<int, int>(298, 512), ""));


            // Mordor's fighting line is shorter than on the other boards, and reaching its end
            // sets no board change because moveline skips that check on board 4.
            filine = new boardline();
            filine.Add(new boardsquare(new KeyValuePair<int, int>(415, 522), "", true));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(448, 522), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(482, 522), "H"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(511, 522), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(544, 522), "H"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(577, 522), "S"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(610, 522), "H"));
            filine.Add(new boardsquare(new KeyValuePair<int, int>(644, 522), "L"));

            tline = new boardline();
            tline.Add(new boardsquare(new KeyValuePair<int, int>(475, 407), "", true));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(512, 391), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(558, 378), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(603, 378), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(648, 386), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(691, 399), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(734, 407), "D"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(777, 420), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(820, 430), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(867, 430), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(911, 420), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(944, 391), "D"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(949, 343), "S"));
            tline.Add(new boardsquare(new KeyValuePair<int, int>(911, 324), "BD"));

            hline = new boardline();
            hline.Add(new boardsquare(new KeyValuePair<int, int>(815, 522), "", true));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(848, 522), "S"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(881, 522), "O"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(914, 522), "S"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(947, 522), "O"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(980, 522), "S"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(1013, 522), "O"));
            hline.Add(new boardsquare(new KeyValuePair<int, int>(1043, 522), "L"));


            frline = new boardline();
            frline.Add(new boardsquare(new KeyValuePair<int, int>(454, 259), "", true));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(487, 259), "S"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(520, 259), "1"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(553, 259), "S"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(586, 259), "2"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(619, 259), "S"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(655, 259), "3"));
            frline.Add(new boardsquare(new KeyValuePair<int, int>(687, 259), "L"));

            // Appended onto the existing list, as on Moria and Shelob.
            eventdetlocs.Add(new eventdetsquare(296, 247, 100, 55, "mordorevent1"));
            eventdetlocs.Add(new eventdetsquare(296, 302, 100, 50, "mordorevent2"));
            eventdetlocs.Add(new eventdetsquare(296, 358, 100, 50, "mordorevent3"));
            eventdetlocs.Add(new eventdetsquare(296, 410, 100, 53, "mordorevent4"));
            eventdetlocs.Add(new eventdetsquare(296, 467, 100, 49, "mordorevent5"));
            eventdetlocs.Add(new eventdetsquare(296, 522, 100, 51, "mordorevent6"));
        }

        public int getBoardID() { return boardID; }

        /// <summary>
        /// Takes the short keys "e", "fi", "h", "t" and "fr", not the long names that moveline
        /// uses. An unknown key returns 0, the same as a line at its first square, while an unbuilt
        /// line returns -1.
        /// </summary>
        public int getcurrentpos(string lineID)
        {
            int tmp = 0;
            switch (lineID)
            {
                case ("e"):
                    tmp = eline.getcurrpos();
                    break;
                case ("fi"):
                    tmp = filine.getcurrpos();
                    break;
                case ("h"):
                    tmp = hline.getcurrpos();
                    break;
                case ("t"):
                    tmp = tline.getcurrpos();
                    break;
                case ("fr"):
                    tmp = frline.getcurrpos();
                    break;
                default:
                    break;
            }
            return tmp;
        }

        /// <summary>
        /// Serializes the board as a tag, the board number and the five current indices in the
        /// order event, fighting, hiding, travelling, friendship. For a freshly built Helm board
        /// this gives "LOTRb","2","0","0","-1","0","0", where -1 marks the hiding line that Helm
        /// does not build.
        /// </summary>
        public List<string> getString()
        {
            return new List<string>() { "LOTRb", boardID.ToString(), eline.getcurrpos().ToString(), filine.getcurrpos().ToString(), hline.getcurrpos().ToString(), tline.getcurrpos().ToString(),frline.getcurrpos().ToString() };
        }

        /// <summary>
        /// Expects v to start with the board number, followed by the five indices in getString's
        /// order, without getString's leading tag. game is passed on to moveline.
        /// </summary>
        internal void loadData(List<string> v, LOTRgame game)
        {
            // Convert.ToInt32 throws FormatException on text that is not a number, and that
            // happens before any state is reset.
            boardID = System.Convert.ToInt32(v[0]);
            // The lines and event pictures of the board that was there before are dropped, so a
            // line the loaded board does not use stays empty. Running the init method then
            // rebuilds every line it uses with its first square marked current, and the saved
            // positions below are applied on top of that.
            eline = new boardline();
            filine = new boardline();
            hline = new boardline();
            tline = new boardline();
            frline = new boardline();
            eventdetlocs = new List<eventdetsquare>();
            // A board number outside 1 to 4 leaves every line empty, and setcurrpos on an empty
            // line then fails for any saved index above -1.
            switch (boardID)
            {
                case (1):
                    initmoria();
                    break;
                case (2):
                    inithelm();
                    break;
                case (3):
                    initshelob();
                    break;
                case (4):
                    initmordor();
                    break;
                default:
                    break;
            }

            // A saved -1 marks a line that was empty when saved, so it is skipped. Otherwise the
            // index is set and moveline is called with 0 steps, which keeps the square and only
            // moves the PictureBox onto it.
            if (System.Convert.ToInt32(v[1]) > -1)
            {
                eline.setcurrpos(System.Convert.ToInt32(v[1]));
                // With 0 steps, moveline adds nothing to StaticVars.currevent, so restoring does
                // not change the event count.
                moveline(game, "event", 0);
            }
            if (System.Convert.ToInt32(v[2]) > -1)
            {
                filine.setcurrpos(System.Convert.ToInt32(v[2]));
                // Restoring the fighting line at its last index goes through moveline's
                // end-of-line check, so StaticVars.boardchange can be set during a load.
                moveline(game, "fighting", 0);
            }
            if (System.Convert.ToInt32(v[3]) > -1)
            {
                hline.setcurrpos(System.Convert.ToInt32(v[3]));
                moveline(game, "hiding", 0);
            }
            if (System.Convert.ToInt32(v[4]) > -1)
            {
                tline.setcurrpos(System.Convert.ToInt32(v[4]));
                moveline(game, "travelling", 0);
            }
            if (System.Convert.ToInt32(v[5]) > -1)
            {
                frline.setcurrpos(System.Convert.ToInt32(v[5]));
                moveline(game, "friendship", 0);
            }
            ((PictureBox)DisplayControls.GetControlByName("picfispire")).Visible = true;
            // Boards 1 and 3 show the hiding marker and hide the friendship marker, board 2 does
            // the reverse, and any other number, 4 included, shows both. The fighting, travelling
            // and event markers are shown in every case.
            if (getBoardID()==1 || getBoardID() ==3)
            {
                ((PictureBox)DisplayControls.GetControlByName("pichspire")).Visible = true;
                ((PictureBox)DisplayControls.GetControlByName("picfrspire")).Visible = false;
            } else if (getBoardID() == 2)
            {
                ((PictureBox)DisplayControls.GetControlByName("picfrspire")).Visible = true;
                ((PictureBox)DisplayControls.GetControlByName("pichspire")).Visible = false;
            } else
            {
                ((PictureBox)DisplayControls.GetControlByName("pichspire")).Visible = true;
                ((PictureBox)DisplayControls.GetControlByName("picfrspire")).Visible = true;
            }
            ((PictureBox)DisplayControls.GetControlByName("pictspire")).Visible = true;
            ((PictureBox)DisplayControls.GetControlByName("piceventspire")).Visible = true;
        }
    }

    /// <summary>
    /// An ordered list of squares in which the position is the index of the square flagged current.
    /// Every method here except Add and getmax relies on exactly one such flag.
    /// </summary>
    public class boardline {
        public List<boardsquare> line = new List<boardsquare>();

        /// <summary>
        /// Returns the square steps places after the current one and moves the current flag there.
        /// An index past the end is clamped to the last square.
        /// </summary>
        public boardsquare moveline (int steps)
        {
            // Find returns the first flagged square, and IndexOf turns it into its index, or -1
            // when none is flagged.
            int currindex = line.IndexOf(line.Find(x => x.getcurrsquare()==true));
            if (currindex == line.Count)
            {
                return line[line.Count-1];
            }
            // On an 11-square line at index 8 with steps 4, 12 is more than 10, so the marker
            // stops at index 10. Only the upper end is clamped; a negative steps value is applied
            // as given.
            if (currindex + steps > line.Count - 1)
            {
                // The old flag is cleared before the new one is set, so that with steps 0 the same
                // square ends up flagged again rather than cleared.
                line.Find(x => x.getcurrsquare() == true).setcurrsquare(false);
                line[line.Count - 1].setcurrsquare(true);
                return line[line.Count - 1];
            } else
            {
                // Same order as above: clear first, then set, so steps 0 leaves the current square
                // unchanged.
                line.Find(x => x.getcurrsquare() == true).setcurrsquare(false);
                line[currindex + steps].setcurrsquare(true);
                return line[currindex + steps];
            }           
        }
        /// <summary>
        /// Appends to the end, so squares are reached in the order the init methods add them.
        /// </summary>
        public void Add (boardsquare square)
        {
            line.Add(square);
        }
        /// <summary>
        /// The index of the flagged square, or -1 for an empty line or a line with no square
        /// flagged.
        /// </summary>
        public int getcurrpos()
        {
            return line.IndexOf(line.Find(x => x.getcurrsquare() == true));
        }
        /// <summary>
        /// Requires a square that is already flagged and a newpos within 0 and Count-1; otherwise
        /// the list indexer throws. The old flag is cleared first, so setting the current index
        /// leaves it flagged.
        /// </summary>
        public void setcurrpos(int newpos)
        {
            int currindex = line.IndexOf(line.Find(x => x.getcurrsquare() == true));
            line[currindex].setcurrsquare(false);
            line[newpos].setcurrsquare(true);           
        }
        /// <summary>
        /// The square count, not the last index; GameBoard subtracts 1 to test for the last square.
        /// </summary>
        public int getmax() { return line.Count(); }
    }

    /// <summary>
    /// One square of a line: a screen location, a label and the flag that marks it as the line's
    /// current square.
    /// </summary>
    public class boardsquare
    {
        /// <summary>
        /// Key is used as the x and Value as the y of the marker's Point in GameBoard.moveline.
        /// </summary>
        KeyValuePair<int, int> squareloc;
        /// <summary>
        /// A label set by the init methods and returned by getSquareVal.
        /// </summary>
        string squareval;
        /// <summary>
        /// The only record of a line's position. boardline keeps at most one square per line with
        /// this set.
        /// </summary>
        bool currsquare;

        /// <summary>
        /// Builds a square that is not current; the init methods use it for every square after the
        /// first.
        /// </summary>
        public boardsquare(KeyValuePair<int, int> sl, string sv)
        {
            squareloc = sl;
            squareval = sv;
            currsquare = false;
        }

        /// <summary>
        /// The init methods pass true here only for a line's first square.
        /// </summary>
        public boardsquare(KeyValuePair<int,int> sl, string sv, bool cs)
        {
            squareloc = sl;
            squareval = sv;
            currsquare = cs;
        }

        public KeyValuePair<int, int> getSquareLoc() { return squareloc; }
        public string getSquareVal() { return squareval; }
        public bool getcurrsquare() { return currsquare; }

        public void setSquareLoc(KeyValuePair<int,int> ssl) { squareloc = ssl; }
        public void setSquareVal(string ssv) { squareval = ssv; }
        public void setcurrsquare(bool cs) { currsquare = cs; }

    }
}
