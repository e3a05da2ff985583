/*
 * Drives what the game form shows, based on the shared game state in StaticVars. setupcontrols
 * indexes the form's top-level controls by Name into a static table. Every other method then finds
 * controls by building a name from a prefix plus a 1-based player number or slot index, so
 * setupcontrols must run before any of them. Images are fetched from the project resources by
 * resource name. The show, hide and update methods only read StaticVars and write control
 * properties (visibility, enabled state, images, text, position, size, z-order); they change no
 * game state.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.ComponentModel;

namespace LOTRgame
{
    /// <summary>
    /// All members share one static control table, so the class serves whichever single form was
    /// last passed to setupcontrols.
    /// </summary>
    public static class DisplayControls
    {
        /// <summary>
        /// The methods below pass resource names to GetObject; a name not in the resources yields
        /// null, so the cast gives a null Image and the control ends up with no background image.
        /// </summary>
        public static ComponentResourceManager resources = new ComponentResourceManager(typeof(global::LOTRgame.Properties.Resources));

        /// <summary>
        /// Starts empty, so every lookup returns null until setupcontrols has filled it.
        /// </summary>
        private static Hashtable controlHashtable = new Hashtable(); //string "name" matches an associated Control
        //used to simplify getting controls by name - common pattern used repeatedly

        public static void setupcontrols(LOTRgame sender)
        {
            // Replacing the table rather than adding to the old one lets setupcontrols be called
            // again without Hashtable.Add throwing on names already present.
            controlHashtable = new Hashtable();

            //Fill the control hashtable for easier access
            foreach (Control c in sender.Controls)
            {
                // Add throws ArgumentException if two top-level controls share a Name, which stops
                // the fill part way.
                controlHashtable.Add(c.Name, c);
            }
        }

        /// <summary>
        /// Hashtable returns null for an unknown key and the as-cast keeps it null, so a mistyped
        /// or unindexed name fails later as a NullReferenceException when the caller sets a
        /// property, not here.
        /// </summary>
        public static Control GetControlByName(string name) //usage example: GetControlByName("picgandalf1") returns picturebox of gandalf1
        {
            return controlHashtable[name] as Control;
        }

        //updates the game background image based on current board
        public static void setBackgroundImage(LOTRgame game)
        {
            Image bg = null;
            // Board IDs 1 to 4 each pick one background resource; any other ID leaves bg null,
            // which clears the form's background image.
            if (StaticVars.currboard.getBoardID() == 1)
            {
                bg = (Image)resources.GetObject("lotr_bg_moria_temp2");
            }
            else if (StaticVars.currboard.getBoardID() == 2)
            {
                bg = (Image)resources.GetObject("lotr_bg_helmsdeep_temp2");
            }
            else if (StaticVars.currboard.getBoardID() == 3)
            {
                bg = (Image)resources.GetObject("lotr_bg_shelob_temp2");
            }
            else if (StaticVars.currboard.getBoardID() == 4)
            {
                bg = (Image)resources.GetObject("lotr_bg_mordor_temp2");
            }


            game.BackgroundImage = bg;
        }
        //places the event pictures
        public static void placeeventpictures(GameBoard board)
        {
            // The picture boxes are named pice1 to pice6 while eventdetlocs is read at 0 to 5, so
            // the board must hold at least six entries or the index throws; e.g. cb = 2 sets pice3
            // from eventdetlocs[2].
            for (int cb = 0; cb < 6; cb++)
            {
                GetControlByName("pice" + (cb + 1)).Location = board.eventdetlocs[cb].location;
                GetControlByName("pice" + (cb + 1)).Size = board.eventdetlocs[cb].size;
            }
        }
        //hides player
        public static void hideplayer(int pnum)
        {
            // pnum is the 1-based player number that ends every per-player control name, e.g. pnum
            // 3 hides picnamep3 and buttonvcp3. labelextracardsp is not in this set, so its
            // visibility is left to showhands.
            GetControlByName("picnamep" + pnum).Visible = false;
            GetControlByName("piconeringp" + pnum).Visible = false;
            GetControlByName("picheartp" + pnum).Visible = false;
            GetControlByName("picringp" + pnum).Visible = false;
            GetControlByName("picsunp" + pnum).Visible = false;
            GetControlByName("labelheartsp" + pnum).Visible = false;
            GetControlByName("labelringsp" + pnum).Visible = false;
            GetControlByName("labelsunsp" + pnum).Visible = false;
            GetControlByName("labelshieldsp" + pnum).Visible = false;
            GetControlByName("picshieldp" + pnum).Visible = false;
            GetControlByName("buttonvcp" + pnum).Visible = false;
            GetControlByName("buttonpcp" + pnum).Visible = false;
            GetControlByName("buttonmbp" + pnum).Visible = false;
            GetControlByName("buttonpup" + pnum).Visible = false;
            GetControlByName("buttoncgp" + pnum).Visible = false;
            GetControlByName("buttonprp" + pnum).Visible = false;
            GetControlByName("buttonpyp" + pnum).Visible = false;
            GetControlByName("pichobbit" + pnum).Visible = false;
            GetControlByName("pichandp" + pnum).Visible = false;
        }
        //shows player
        public static void showplayer(int pnum)
        {
            // Shows the same controls hideplayer hides. Every button is shown regardless of game
            // state, including ones updatebuttons would hide, such as the ring button for a player
            // who isn't the ringbearer.
            GetControlByName("picnamep" + pnum).Visible = true;
            GetControlByName("piconeringp" + pnum).Visible = true;
            GetControlByName("picheartp" + pnum).Visible = true;
            GetControlByName("picringp" + pnum).Visible = true;
            GetControlByName("picsunp" + pnum).Visible = true;
            GetControlByName("labelheartsp" + pnum).Visible = true;
            GetControlByName("labelringsp" + pnum).Visible = true;
            GetControlByName("labelsunsp" + pnum).Visible = true;
            GetControlByName("labelshieldsp" + pnum).Visible = true;
            GetControlByName("picshieldp" + pnum).Visible = true;
            GetControlByName("buttonvcp" + pnum).Visible = true;
            GetControlByName("buttonpcp" + pnum).Visible = true;
            GetControlByName("buttonmbp" + pnum).Visible = true;
            GetControlByName("buttonpup" + pnum).Visible = true;
            GetControlByName("buttoncgp" + pnum).Visible = true;
            GetControlByName("buttonprp" + pnum).Visible = true;
            GetControlByName("buttonpyp" + pnum).Visible = true;
            GetControlByName("pichobbit" + pnum).Visible = true;
            GetControlByName("pichandp" + pnum).Visible = true;
        }
        //updates hands (showing and hiding)
        public static void showhands()
        {
            // The hand picture is player_hand_N, where N is the hand size capped at 10; above 10
            // the picture stays at 10 and the extra-cards label gives the real count. E.g. 13
            // cards show player_hand_10 and "x13", while 7 cards show player_hand_7 and hide the
            // label.
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                //if the player is dead, hide hand; if alive, show hand
                if (StaticVars.players[StaticVars.players[i].getnum() - 1].getstatus() == "alive")
                {
                    GetControlByName("pichandp" + StaticVars.players[i].getnum()).BackgroundImage = (Image)resources.GetObject("player_hand_" + Math.Min(StaticVars.players[i].gethand().Count,10));
                    GetControlByName("pichandp" + StaticVars.players[i].getnum()).Visible = true;
                    if (StaticVars.players[i].gethand().Count > 10)
                    {
                        GetControlByName("labelextracardsp" + StaticVars.players[i].getnum()).Visible = true;
                        GetControlByName("labelextracardsp" + StaticVars.players[i].getnum()).Text = "x" + StaticVars.players[i].gethand().Count;
                    }
                    else
                    {
                        GetControlByName("labelextracardsp" + StaticVars.players[i].getnum()).Visible = false;
                    }
                }
                else
                {
                    // A player who isn't alive has both the hand picture and its count label
                    // hidden, so an old count can't stay next to a removed hand.
                    GetControlByName("pichandp" + StaticVars.players[i].getnum()).Visible = false;
                    GetControlByName("labelextracardsp" + StaticVars.players[StaticVars.players[i].getnum() - 1].getnum()).Visible = false;
                }
            }
        }
        //updates hands (showing and hiding)
        public static void showhands(int playernum)
        {
            //if dead hide hand if alive show hand
            if (StaticVars.players[playernum - 1].getstatus() == "alive")
            {
                // Applies the same rules as the all-players version to one player. playernum is
                // 1-based and equals the list index plus one, so playernum 2 reads players[1] and
                // updates pichandp2.
                GetControlByName("pichandp" + playernum).BackgroundImage = (Image)resources.GetObject("player_hand_" + Math.Min(StaticVars.players[playernum - 1].gethand().Count,10));
                GetControlByName("pichandp" + playernum).Visible = true;
                if (StaticVars.players[playernum - 1].gethand().Count > 10)
                {
                    GetControlByName("labelextracardsp" + playernum).Visible = true;
                    GetControlByName("labelextracardsp" + playernum).Text = "x" + StaticVars.players[playernum - 1].gethand().Count;
                }
                else
                {
                    GetControlByName("labelextracardsp" + StaticVars.players[playernum - 1].getnum()).Visible = false;
                }
            }
            else
            {
                GetControlByName("pichandp" + playernum).Visible = false;
                GetControlByName("labelextracardsp" + StaticVars.players[playernum - 1].getnum()).Visible = false;
            }
        }
        //updates things such as clicking ring or playcharacter buttons (showing and hiding)
        public static void updatebuttons()
        {
            // Players who aren't alive are skipped entirely, so their buttons keep whatever
            // visibility they had before this call.
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                if (StaticVars.players[i].getstatus() == "alive")
                {
                    // The One Ring icon follows ringbearer status. Its button is offered only to
                    // the ringbearer, and only while StaticVars.ringworn is false, so once the
                    // ring has been worn nobody sees it.
                    if (StaticVars.players[i].getringbearer() == false)
                    {
                        GetControlByName("buttonprp" + StaticVars.players[i].getnum()).Visible = false;
                        GetControlByName("piconeringp" + StaticVars.players[i].getnum()).Visible = false;
                    }
                    else //player is ringbearer
                    {
                        GetControlByName("piconeringp" + StaticVars.players[i].getnum()).Visible = true;

                        //if the ring hasnt been worn
                        if (!StaticVars.ringworn)
                        {
                            GetControlByName("buttonprp" + StaticVars.players[i].getnum()).Visible = true;
                        }
                        else
                        {
                            GetControlByName("buttonprp" + StaticVars.players[i].getnum()).Visible = false;
                        }
                    }

                    // Five or more shields show the cg button; with exactly 4 it stays hidden.
                    if (StaticVars.players[i].getshields() > 4)
                    {
                        GetControlByName("buttoncgp" + StaticVars.players[i].getnum()).Visible = true;
                    }
                    else
                    {
                        GetControlByName("buttoncgp" + StaticVars.players[i].getnum()).Visible = false;
                    }

                    //if player has community cards in hand
                    if (StaticVars.players[i].handcontains("yellow", null))
                    {
                        //and the card is not a phial (a phial req. event phase)
                        if (StaticVars.players[i].gethand().Find(o => o.getName() == "Miruvor") != null || StaticVars.players[i].gethand().Find(o => o.getName() == "Lembas") != null || StaticVars.players[i].gethand().Find(o => o.getName() == "Elessar") != null || (StaticVars.currphase == "event" && StaticVars.players[i].gethand().Find(o => o.getName() == "Phial") != null))
                        {
                            // The yellow-card button appears only for a card playable now:
                            // Miruvor, Lembas or Elessar at any time, a Phial only while
                            // StaticVars.currphase is "event". A hand whose only yellow card is a
                            // Phial outside the event phase gets no button.
                            GetControlByName("buttonpyp" + StaticVars.players[i].getnum()).Visible = true;
                        }
                        else
                        {
                            GetControlByName("buttonpyp" + StaticVars.players[i].getnum()).Visible = false;
                        }
                    }
                    else
                    {
                        GetControlByName("buttonpyp" + StaticVars.players[i].getnum()).Visible = false;
                    }

                    // This sets the mb button from board position alone for every alive player,
                    // but the current-player checks below override it. A player who isn't current
                    // always ends with it hidden, and in the event phase so does the current
                    // player; e.g. a current player at position 3 during "event" is shown it here,
                    // then hidden below.
                    if (StaticVars.players[i].getcurrpos() > 1 && StaticVars.players[i].getstatus() != "dead")
                    {
                        GetControlByName("buttonmbp" + StaticVars.players[i].getnum()).Visible = true;
                    }
                    else
                    {
                        GetControlByName("buttonmbp" + StaticVars.players[i].getnum()).Visible = false;
                    }

                    // Players who aren't current lose the pc, mb and pu buttons whatever the
                    // phase. The phase checks below read the labelphase text rather than
                    // StaticVars.currphase, so the label has to match the phase for these buttons
                    // to be right.
                    if (StaticVars.players[i].getcurrent() == false)
                    {
                        GetControlByName("buttonpcp" + StaticVars.players[i].getnum()).Visible = false;
                        GetControlByName("buttonmbp" + StaticVars.players[i].getnum()).Visible = false;
                        GetControlByName("buttonpup" + StaticVars.players[i].getnum()).Visible = false;
                        continue;
                    }
                    else if (GetControlByName("labelphase").Text == "event")
                    {
                        GetControlByName("buttonpcp" + StaticVars.players[i].getnum()).Visible = false;
                        GetControlByName("buttonmbp" + StaticVars.players[i].getnum()).Visible = false;
                        GetControlByName("buttonpup" + StaticVars.players[i].getnum()).Visible = false;
                        // picetiles is enabled only here. For any labelphase text other than
                        // "event" or "player action", picetiles keeps its earlier state, and so do
                        // the current player's pc and pu buttons.
                        GetControlByName("picetiles").Enabled = true;
                    }
                    else if (GetControlByName("labelphase").Text == "player action")
                    {
                        // pc is offered only with at least one card in hand, while pu is always
                        // offered to the current player in this phase.
                        if (StaticVars.players[i].gethand().Count() > 0)
                        {
                            GetControlByName("buttonpcp" + StaticVars.players[i].getnum()).Visible = true;
                        }
                        else
                        {
                            GetControlByName("buttonpcp" + StaticVars.players[i].getnum()).Visible = false;
                        }
                        GetControlByName("buttonpup" + StaticVars.players[i].getnum()).Visible = true;
                        if (StaticVars.players[i].getcurrpos() > 1 && StaticVars.players[i].getstatus() != "dead")
                        {
                            GetControlByName("buttonmbp" + StaticVars.players[i].getnum()).Visible = true;
                        }
                        GetControlByName("picetiles").Enabled = false;
                    }
                }
            }
        }
        //shows each gandalf card face up while it is unspent and face down once it is spent
        public static void showgandalfcards()
        {
            // The two arrays are parallel: flag i decides whether picgandalf(i+1) shows faces[i]
            // or the shared card back, so their orders must match. E.g. with gandalf3 false,
            // picgandalf3 shows hcard_back_horiz and the other four keep their faces.
            bool[] unspent = { StaticVars.gandalf1, StaticVars.gandalf2, StaticVars.gandalf3, StaticVars.gandalf4, StaticVars.gandalf5 };
            string[] faces = { "gandalf_foresight_horiz", "gandalf_guidance_horiz", "gandalf_healing_horiz", "gandalf_magic_horiz", "gandalf_persistence_horiz" };
            for (int i = 0; i < 5; i++)
            {
                GetControlByName("picgandalf" + (i + 1)).BackgroundImage = (Image)resources.GetObject(unspent[i] ? faces[i] : "hcard_back_horiz");
            }
        }
        //hide buttons and disables a few
        public static void disablebuttons()
        {
            // Hides the per-player action buttons and ring icon for every player, alive or dead;
            // hand pictures, stat labels and name pictures stay as they are.
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                GetControlByName("buttonpcp" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("buttonmbp" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("buttonpup" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("buttonprp" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("buttonpyp" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("buttoncgp" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("buttonvcp" + StaticVars.players[i].getnum()).Visible = false;
                GetControlByName("piconeringp" + StaticVars.players[i].getnum()).Visible = false;
            }

            // picetiles and the five Gandalf pictures are disabled, not hidden. updatebuttons
            // re-enables picetiles only when labelphase reads "event", and no method here
            // re-enables the Gandalf pictures.
            GetControlByName("picetiles").Enabled = false;
            GetControlByName("picgandalf1").Enabled = false;
            GetControlByName("picgandalf2").Enabled = false;
            GetControlByName("picgandalf3").Enabled = false;
            GetControlByName("picgandalf4").Enabled = false;
            GetControlByName("picgandalf5").Enabled = false;
        }
        //shows hall of fame
        public static void showhalloffame(int lines)
        {
            // These fixed coordinates place the text box inside the picture: 6 pixels right and 70
            // down from the picture's corner (304,63 against 310,133), and 550 wide inside the
            // picture's 567.
            DisplayControls.GetControlByName("pichalloffame").Location = new System.Drawing.Point(304, 63);
            DisplayControls.GetControlByName("pichalloffame").Size = new System.Drawing.Size(567, 649);
            DisplayControls.GetControlByName("tboxhalloffame").Location = new System.Drawing.Point(310, 133);
            DisplayControls.GetControlByName("tboxhalloffame").Text.Replace("\r\n", "");
            DisplayControls.GetControlByName("tboxhalloffame").Text.Replace("\r\n\r\n", "\r\n");
            int i = (lines);
            // The height allows 20 pixels per line plus 20, capped at 550: 10 lines give 220,
            // while 30 lines would give 620 and are cut to 550. With 0 lines it is still 20.
            DisplayControls.GetControlByName("tboxhalloffame").Size = new System.Drawing.Size(550, Math.Min(20 * i + 20, 550));

            DisplayControls.GetControlByName("pichalloffame").Visible = true;
            DisplayControls.GetControlByName("tboxhalloffame").Visible = true;
            // Once both show, the list is brought in front of its picture, which Mono would
            // otherwise draw over it.
            DisplayControls.GetControlByName("tboxhalloffame").BringToFront();
        }
        //hides hall of fame
        public static void hidehalloffame()
        {
            // Only visibility changes; the location and size set by showhalloffame remain, and the
            // next showhalloffame call recomputes the height from its own line count.
            DisplayControls.GetControlByName("pichalloffame").Visible = false;
            DisplayControls.GetControlByName("tboxhalloffame").Visible = false;
        }

    }
}
