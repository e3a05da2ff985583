/*
 * Keeps the positions of seven pieces on the game board: a location marker line, five player lines
 * and a Sauron line, each a boardline of boardsquares with fixed pixel coordinates. moveline
 * advances one line by a number of steps and moves the matching picture control to the square it
 * lands on. It also updates the position kept in the Player object or in StaticVars.sauronpos,
 * then checks each living player against Sauron's position, killing that player or ending the
 * game. getString and loadData save and restore the seven line positions as strings in a fixed
 * order, and loadData moves every picture to match. eventdetsquare is a small holder for a point,
 * a size and an image name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization.Formatters;

namespace LOTRgame
{
    /// <summary>
    /// The constructor fixes every square's coordinates once; after that only the lines' current
    /// positions change, through moveline and loadData.
    /// </summary>
    public class LightBoard
    {
        /// <summary>
        /// Seven squares, indexes 0 to 6, against sixteen on every other line; its picture is the
        /// control named piclocspire.
        /// </summary>
        public boardline locline = new boardline();
        /// <summary>
        /// p1line to p5line are chosen in moveline by lineID "1" to "5" and drive the pictures
        /// pichobbit1 to pichobbit5.
        /// </summary>
        public boardline p1line = new boardline();
        public boardline p2line = new boardline();
        public boardline p3line = new boardline();
        public boardline p4line = new boardline();
        public boardline p5line = new boardline();
        /// <summary>
        /// Chosen by lineID "sauron" and drawn as picsauron; it is the only line moved with a
        /// negated step count.
        /// </summary>
        public boardline sauronline = new boardline();

        /// <summary>
        /// Adds every line's squares in index order, so each square's place in its list is the
        /// number written beside it; each pair is an x, y pixel position later used as a picture's
        /// Location.
        /// </summary>
        public LightBoard()
        {
            // Square 0 of locline gets the extra true argument, as does square 0 of each player
            // line; on the Sauron line it is square 15, the end away from the 0 that ends the game
            // in moveline.
            locline.Add(new boardsquare(new KeyValuePair<int, int>(324,75),"",true));//0
            locline.Add(new boardsquare(new KeyValuePair<int, int>(471,75), ""));   //1
            locline.Add(new boardsquare(new KeyValuePair<int, int>(605,35), ""));   //2
            locline.Add(new boardsquare(new KeyValuePair<int, int>(722,35), ""));   //3
            locline.Add(new boardsquare(new KeyValuePair<int, int>(831,63), ""));   //4
            locline.Add(new boardsquare(new KeyValuePair<int, int>(935,26), ""));   //5
            locline.Add(new boardsquare(new KeyValuePair<int, int>(1034,50), ""));  //6

            //BOARDLINE 0
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(300, 119), "")); //0
            // Squares are spaced alternately 48 and 49 pixels apart, e.g. 300, 348, 397, 445, so
            // sixteen squares span 300 to 1027; every sixteen-square line uses this spacing.
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(348, 119), "")); //1
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(397, 119), "")); //2
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(445, 119), "")); //3
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(494, 119), "")); //4
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(542, 119), "")); //5
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(591, 119), "")); //6
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(639, 119), "")); //7
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(688, 119), "")); //8
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(736, 119), "")); //9
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(785, 119), "")); //10
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(833, 119), "")); //11
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(882, 119), "")); //12
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(930, 119), "")); //13
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(979, 119), "")); //14
            sauronline.Add(new boardsquare(new KeyValuePair<int, int>(1027, 119), "",true)); //15

            //BOARDLINE 1
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(300, 133), "",true)); //0
            // Same x coordinates as the Sauron line but 14 pixels lower, on row y 133.
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(348, 133), "")); //1
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(397, 133), "")); //2
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(445, 133), "")); //3
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(494, 133), "")); //4
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(542, 133), "")); //5
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(591, 133), "")); //6
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(639, 133), "")); //7
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(688, 133), "")); //8
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(736, 133), "")); //9
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(785, 133), "")); //10
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(833, 133), "")); //11
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(882, 133), "")); //12
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(930, 133), "")); //13
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(979, 133), "")); //14
            p1line.Add(new boardsquare(new KeyValuePair<int, int>(1027, 133), "")); //15

            //BOARDLINE 2
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(318, 133), "",true)); //0
            // Shares row y 133 with p1line, each x being 18 pixels further right: 318 against 300
            // at square 0.
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(366, 133), "")); //1
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(415, 133), "")); //2
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(463, 133), "")); //3
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(512, 133), "")); //4
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(560, 133), "")); //5
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(609, 133), "")); //6
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(657, 133), "")); //7
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(706, 133), "")); //8
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(754, 133), "")); //9
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(803, 133), "")); //10
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(851, 133), "")); //11
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(900, 133), "")); //12
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(948, 133), "")); //13
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(997, 133), "")); //14
            p2line.Add(new boardsquare(new KeyValuePair<int, int>(1045, 133), "")); //15

            //BOARDLINE 3
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(311, 160), "",true)); //0
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(359, 160), "")); //1
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(408, 160), "")); //2
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(456, 160), "")); //3
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(505, 160), "")); //4
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(553, 160), "")); //5
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(602, 160), "")); //6
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(650, 160), "")); //7
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(699, 160), "")); //8
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(747, 160), "")); //9
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(796, 160), "")); //10
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(844, 160), "")); //11
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(893, 160), "")); //12
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(941, 160), "")); //13
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(990, 160), "")); //14
            p3line.Add(new boardsquare(new KeyValuePair<int, int>(1038, 160), "")); //15

            //BOARDLINE 4
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(296, 160), "",true)); //0
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(344, 160), "")); //1
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(393, 160), "")); //2
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(441, 160), "")); //3
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(490, 160), "")); //4
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(538, 160), "")); //5
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(587, 160), "")); //6
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(635, 160), "")); //7
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(684, 160), "")); //8
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(732, 160), "")); //9
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(781, 160), "")); //10
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(829, 160), "")); //11
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(878, 160), "")); //12
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(926, 160), "")); //13
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(975, 160), "")); //14
            p4line.Add(new boardsquare(new KeyValuePair<int, int>(1023, 160), "")); //15

            //BOARDLINE 5
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(325, 160), "",true)); //0
            // Its last square, at x 1052, is the rightmost of any line.
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(373, 160), "")); //1
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(422, 160), "")); //2
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(470, 160), "")); //3
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(519, 160), "")); //4
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(567, 160), "")); //5
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(616, 160), "")); //6
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(664, 160), "")); //7
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(713, 160), "")); //8
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(761, 160), "")); //9
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(810, 160), "")); //10
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(858, 160), "")); //11
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(907, 160), "")); //12
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(955, 160), "")); //13
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(1004, 160), "")); //14
            p5line.Add(new boardsquare(new KeyValuePair<int, int>(1052, 160), "")); //15

        }


        /// <summary>
        /// Moves one line by steps and returns the square it lands on. lineID must be "loc", "1" to
        /// "5" or "sauron"; any other value leaves ret as the (0,0) placeholder and moves nothing,
        /// yet the catch check below still runs. sender is passed on to Player.setcurrpos and is
        /// the object whose gameover is called.
        /// </summary>
        public boardsquare moveline(LOTRgame sender,string lineID, int steps)
        {
            // Returned unchanged only when lineID matches no branch.
            boardsquare ret = new boardsquare(new KeyValuePair<int,int>(0,0), "");
            int newcurrpos = 0;
            if (lineID== "loc")
            {
                // The location line has no Player or StaticVars counter to update; only its
                // picture moves.
                ret = locline.moveline(steps);
                // The picture's Location comes straight from the square's coordinate pair, Key as
                // x and Value as y.
                DisplayControls.GetControlByName("piclocspire").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);
            }
            else if (lineID == "1")
            {
                ret = p1line.moveline(steps);
                // The Player keeps its own position apart from p1line, so both are advanced by the
                // same steps. List.Find returns null when no player has number 1, and the next
                // call would then throw, so every numbered line needs its player in
                // StaticVars.players.
                newcurrpos = StaticVars.players.Find(n => n.getnum() == 1).getcurrpos() + steps;
                StaticVars.players.Find(n => n.getnum() == 1).setcurrpos(newcurrpos,sender);
                DisplayControls.GetControlByName("pichobbit1").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);
            }
            else if (lineID == "2")
            {
                ret = p2line.moveline(steps);
                newcurrpos = StaticVars.players.Find(n => n.getnum() == 2).getcurrpos() + steps;
                StaticVars.players.Find(n => n.getnum() == 2).setcurrpos(newcurrpos,sender);
                DisplayControls.GetControlByName("pichobbit2").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);
            }
            else if (lineID == "3")
            {
                ret = p3line.moveline(steps);
                newcurrpos = StaticVars.players.Find(n => n.getnum() == 3).getcurrpos() + steps;
                StaticVars.players.Find(n => n.getnum() == 3).setcurrpos(newcurrpos,sender);
                DisplayControls.GetControlByName("pichobbit3").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);
            }
            else if (lineID == "4")
            {
                ret = p4line.moveline(steps);
                newcurrpos = StaticVars.players.Find(n => n.getnum() == 4).getcurrpos() + steps;
                StaticVars.players.Find(n => n.getnum() == 4).setcurrpos(newcurrpos,sender);
                DisplayControls.GetControlByName("pichobbit4").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);
            }
            else if (lineID == "5")
            {
                ret = p5line.moveline(steps);
                newcurrpos = StaticVars.players.Find(n => n.getnum() == 5).getcurrpos() + steps;
                StaticVars.players.Find(n => n.getnum() == 5).setcurrpos(newcurrpos,sender);
                DisplayControls.GetControlByName("pichobbit5").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);
            }
            else if (lineID == "sauron")
            {
                // The line is moved by the negated count while StaticVars.sauronpos is lowered by
                // steps, so the two go down together: from 10 with steps 3 the line gets -3 and
                // sauronpos becomes 7.
                ret = sauronline.moveline((steps*-1));
                newcurrpos = StaticVars.sauronpos;
                StaticVars.sauronpos = newcurrpos - steps;
                DisplayControls.GetControlByName("picsauron").Location = new Point(ret.getSquareLoc().Key, ret.getSquareLoc().Value);

                // Reaching position 0 ends the game, unless it has already ended.
                if (StaticVars.sauronpos == 0)
                {
                    if (StaticVars.gameover==false) { sender.gameover(); }
                }
            }
            // Only players whose status is not "dead" are checked, as they were before the loop (one
            // caught on the way does not hide the next), and the check stops acting once
            // StaticVars.gameover is true.
            foreach (Player hobbit in StaticVars.eachliving())
            {
                if (StaticVars.gameover == false)
                {
                    // A hobbit is caught when Sauron's position is at most one below the hobbit's.
                    // With sauronpos 7, a hobbit at 8 gives 7 <= 7 and is caught; one at 7 gives 7
                    // <= 6 and is not. The test runs after player moves as well as Sauron moves.
                    if (StaticVars.sauronpos <= hobbit.getcurrpos() - 1)
                    {
                        // Catching the ring bearer ends the whole game instead of removing only
                        // that player.
                        if (hobbit.getringbearer())
                        {
                            sender.gameover();
                        }
                        else {
                            // Any other caught player is killed and the loop goes on to the
                            // remaining players.
                            hobbit.killplayer();
                        }
                    }
                }
            }
            // For the Sauron line this is the square reached after the negative move.
            return ret;
        }

        /// <summary>
        /// Serializes the board as strings, in the same order that loadData reads them back.
        /// </summary>
        public List<string> getString()
        {
            // Index 0 is the fixed tag "LOTRl", followed by the loc, 1 to 5 and sauron positions,
            // all read from the boardlines rather than from Player objects or StaticVars.
            List<string> res = new List<string>
            {
                "LOTRl",locline.getcurrpos().ToString(),p1line.getcurrpos().ToString(),p2line.getcurrpos().ToString(),
                p3line.getcurrpos().ToString(),p4line.getcurrpos().ToString(),p5line.getcurrpos().ToString(),
                sauronline.getcurrpos().ToString()
            };

            return res;
        }

        /// <summary>
        /// Restores the seven line positions from v and moves every picture to match. v[0] is the
        /// location line and v[6] the Sauron line, so v holds the positions without getString's
        /// leading "LOTRl" tag; with that tag at v[0], Convert.ToInt32 would throw a
        /// FormatException, and fewer than seven items throw on indexing.
        /// </summary>
        internal void loadData(List<string> v)
        {
            // Placeholder only; each moveline(0) below replaces it.
            boardsquare newpos = new boardsquare(new KeyValuePair<int, int>(0, 0), "");
            locline.setcurrpos(Convert.ToInt32(v[0]));
            // A move of 0 steps is used to fetch the square at the position just set, whose
            // coordinates then place the picture.
            newpos = locline.moveline(0);
            DisplayControls.GetControlByName("piclocspire").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

            p1line.setcurrpos(Convert.ToInt32(v[1]));
            newpos = p1line.moveline(0);
            DisplayControls.GetControlByName("pichobbit1").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

            p2line.setcurrpos(Convert.ToInt32(v[2]));
            newpos = p2line.moveline(0);
            DisplayControls.GetControlByName("pichobbit2").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

            p3line.setcurrpos(Convert.ToInt32(v[3]));
            newpos = p3line.moveline(0);
            DisplayControls.GetControlByName("pichobbit3").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

            p4line.setcurrpos(Convert.ToInt32(v[4]));
            newpos = p4line.moveline(0);
            DisplayControls.GetControlByName("pichobbit4").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

            p5line.setcurrpos(Convert.ToInt32(v[5]));
            newpos = p5line.moveline(0);
            DisplayControls.GetControlByName("pichobbit5").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

            sauronline.setcurrpos(Convert.ToInt32(v[6]));
            // Also copied into StaticVars.sauronpos, because moveline's end-of-game and catch
            // checks read that value rather than the line.
            StaticVars.sauronpos = Convert.ToInt32(v[6]);
            newpos = sauronline.moveline(0);
            DisplayControls.GetControlByName("picsauron").Location = new Point(newpos.getSquareLoc().Key, newpos.getSquareLoc().Value);

        }
    }

    /// <summary>
    /// Data holder: the constructor builds location and size from four integers and stores imgname
    /// as given.
    /// </summary>
    public class eventdetsquare
    {
        public Point location;
        public Size size;

        public string imgpath;

        /// <summary>
        /// Arguments map in order to location.X, location.Y, size.Width and size.Height; e.g. (10,
        /// 20, 100, 50, name) gives Point(10, 20) and Size(100, 50).
        /// </summary>
        public eventdetsquare(int locX, int locY, int sizeW, int sizeH, string imgname)
        {
            location = new Point(locX, locY);
            size = new Size(sizeW, sizeH);
            imgpath = imgname;
        }


    }
}
