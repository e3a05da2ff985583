/*
 * Manages one shared deck of 23 event tiles and carries out the tile each draw yields. The deck is
 * the static etiles list, so every EventTiles instance reads and rebuilds the same list.
 * populatetiles fills and shuffles it. gettile pops the front tile, reshuffles all but the next
 * three, and lets players cancel the tile with the Gandalf card or the Staff; doeventresult then
 * applies the returned letter by moving board lines, running an event or making the group pay.
 * gettilestring and settilestring read and write single slots, getString and loadData turn the
 * deck into strings and back, and every player choice is read from the ShowPopupbox flags right
 * after each dopopupbox call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LOTRgame
{
	public class EventTiles
	{
		/// <summary>
		/// Random source for every shuffle this instance performs. Shuffles done by different
		/// instances each use their own generator on the same static deck.
		/// </summary>
		Random erng = new Random();

		/// <summary>
		/// Static, so the deck is shared by all instances and survives any one of them. Index 0 is
		/// always the next tile to be drawn.
		/// </summary>
		public static List<string> etiles = new List<string>();

		/// <summary>
		/// Building an instance rebuilds and reshuffles the shared deck, so creating a second
		/// EventTiles throws away the current deck order and count.
		/// </summary>
		public EventTiles()
		{
			populatetiles();
		}

		/// <summary>
		/// Lays out the 23 tiles in a fixed order: slots 0-2 T, 3-5 S, 6-8 F, 9-11 H, 12-17 E,
		/// 18-19 R, then C, B and L. It then shuffles them. loadData relies on this fixed order to
		/// spot an unshuffled deck.
		/// </summary>
		private void populatetiles()
		{
			// A fresh list is assigned instead of clearing the old one, so any list reference
			// taken earlier keeps its old contents.
			etiles = new List<string>();
			for (int i = 0; i < 3; i++)
			{
				etiles.Add("T");
			}
			for (int i = 3; i < 6; i++)
			{
				etiles.Add("S");
			}
			for (int i = 6; i < 9; i++)
			{
				etiles.Add("F");
			}
			for (int i = 9; i < 12; i++)
			{
				etiles.Add("H");
			}
			for (int i = 12; i < 18; i++)
			{
				etiles.Add("E");
			}
			for (int i = 18; i < 20; i++)
			{
				etiles.Add("R");
			}
			etiles.Add("C");
			etiles.Add("B");
			etiles.Add("L");

			// ETilesShuffle shuffles in place and returns the same list, so this assignment does
			// not change which list etiles refers to.
			etiles = ETilesShuffle(etiles);
		}

		/// <summary>
		/// Fisher-Yates shuffle done in place on the list passed in, which is also returned. Lists
		/// with 0 or 1 items are left as they are.
		/// </summary>
		public List<string> ETilesShuffle(List<string> list)
		{
			int n = list.Count();
			while (n > 1)
			{
				n--;
				// k falls anywhere in 0..n, so a slot may swap with itself. For a 23-tile deck the
				// first pass has n = 22 and picks k from 0 to 22; the tile swapped into slot 22 is
				// then fixed.
				int k = erng.Next(n + 1);
				string value = list[k];
				list[k] = list[n];
				list[n] = value;
			}

			return list;
		}

		/// <summary>
		/// Draws the front tile, keeps the deck topped up or partly reshuffled, and shows the tile
		/// in a dialog. It returns the tile letter, or "A" when a player cancelled the tile, and
		/// doeventresult does nothing for "A". The playernum argument is not read here.
		/// </summary>
		public string gettile(LOTRgame sender, int playernum)
		{
			string eresult = etiles[0];
			// Remove takes out the first item equal to the value. Since the value was read from
			// slot 0, that first match is slot 0 itself.
			etiles.Remove(etiles[0]);

			// Drawing the last tile rebuilds a full shuffled deck of 23 at once and blanks the
			// discard picture.
			if (etiles.Count == 0)
			{
				etiles = new List<string>();
				populatetiles();

				DisplayControls.GetControlByName("picediscard").BackgroundImage = null;
			}
			else if (etiles.Count > 4)
			{
				// With more than 4 tiles left, the next three stay in place and only the rest is
				// reshuffled. For example, after the first draw 22 remain: slots 0-2 are kept and
				// the other 19 are shuffled. With 1 to 4 left the order is not changed.
				List<string> tempset = etiles.GetRange(0, 3);

				// GetRange returns a new list, so the shuffle works on a copy, and the two pieces
				// are joined into a fresh etiles list.
				List<string> tempset2 = ETilesShuffle(etiles.GetRange(3, etiles.Count() - 3));

				etiles = tempset;
				etiles.AddRange(tempset2);
			}

			Image image = (Image)DisplayControls.resources.GetObject("tiles_back");
			string lstring = "You drew an event tile!";
			string lbutton1 = "Okay";
			string lbutton2 = "";
			string lbutton3 = "";
			string lbutton4 = "";
			string lbutton5 = "";
			string lbuttonhide = "";

			// These flags decide which extra buttons the tile dialog offers. They are computed
			// over living players only.
			bool playerhasstaff = false;
			string playerwithstaff = "";
			bool gandalf4 = false;

			// FindAll is re-run on every use, so the loop sees the current living players each
			// time. playerwithstaff ends up as the last living player in list order who holds a
			// Staff.
			for (int i = 0; i < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); i++)
			{
				if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].handcontains("Staff"))
				{
					playerhasstaff = true;
					playerwithstaff = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
				}

				// Gandalf can be called only while StaticVars.gandalf4 is set and at least one
				// living player has more than 4 shields.
				if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getshields() > 4 && StaticVars.gandalf4)
				{
					gandalf4 = true;
				}
			}

			// Each letter picks its tile picture. Only E, C and L can add the "Call Gandalf"
			// button, and only C and L can add the "Play yellow" Staff button.
			if (eresult == "T")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_travelling");
			}
			else if (eresult == "S")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_fighting");
			}
			else if (eresult == "F")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_friendship");
			}
			else if (eresult == "H")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_hiding");
			}
			else if (eresult == "E")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_event");
				if (gandalf4)
				{
					lbutton2 = "Call Gandalf";
				}
			}
			else if (eresult == "R")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_ring");
			}
			else if (eresult == "C")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_ev3cards");
				if (gandalf4)
				{
					lbutton2 = "Call Gandalf";
				}
				if (playerhasstaff)
				{
					lbutton3 = "Play yellow";
				}
			}
			else if (eresult == "B")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_2sauron");
			}
			else if (eresult == "L")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_ev3symbol");
				if (gandalf4)
				{
					lbutton2 = "Call Gandalf";
				}
				if (playerhasstaff)
				{
					lbutton3 = "Play yellow";
				}
			}

			ShowPopupbox.resettextbuttons();
			// Button 1 only closes the dialog. popupbox2 then means "Call Gandalf" was pressed,
			// and popupbox3 means "Play yellow" was pressed.
			ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

			// Gandalf branch. The next dialog offers one button per living hobbit with more than 4
			// shields, plus a "Nevermind" button.
			if (ShowPopupbox.popupbox2)
			{
				int playergandalf = -1;
				image = null;
				lstring = "The Gandalf card 'Magic' allows you to move the event marker but ignore the event.\r\nWho should call Gandalf?";
				lbutton1 = "";
				lbutton2 = "";
				lbutton3 = "";
				lbutton4 = "";
				lbutton5 = "";
				lbuttonhide = "Nevermind";

				// Each name has its own fixed slot: Frodo 1, Sam 2, Merry 3, Pippin 4, Fatty 5. A
				// slot stays blank when that hobbit is dead or has 5 shields or fewer.
				for (int i = 0; i < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); i++)
				{
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname() == "Frodo")
					{
						if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getshields() > 4)
						{
							lbutton1 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
						}
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname() == "Sam")
					{
						if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getshields() > 4)
						{
							lbutton2 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
						}
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname() == "Merry")
					{
						if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getshields() > 4)
						{
							lbutton3 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
						}
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname() == "Pippin")
					{
						if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getshields() > 4)
						{
							lbutton4 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
						}
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname() == "Fatty")
					{
						if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getshields() > 4)
						{
							lbutton5 = StaticVars.players.FindAll(x => x.getstatus() != "dead")[i].getname();
						}
					}
				}

				ShowPopupbox.resettextbuttons();
				ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, lbutton3, lbutton4, lbutton5, lbuttonhide);

				// The flags now describe the second dialog. Slot n becomes playergandalf = n - 1,
				// and that value is used below as a plain index into StaticVars.players.
				// "Nevermind" leaves playergandalf at -1, so nothing is spent.
				if (ShowPopupbox.popupbox1)
				{
					playergandalf = 0;
				}
				if (ShowPopupbox.popupbox2)
				{
					playergandalf = 1;
				}
				if (ShowPopupbox.popupbox3)
				{
					playergandalf = 2;
				}
				if (ShowPopupbox.popupbox4)
				{
					playergandalf = 3;
				}
				if (ShowPopupbox.popupbox5)
				{
					playergandalf = 4;
				}

				if (playergandalf != -1)
				{
					// Calling Gandalf moves the event marker one step but skips the event itself.
					// The chosen player pays 5 shields, and the gandalf4 card is turned face down
					// and can no longer be used.
					StaticVars.currboard.moveline(sender, "event", 1);

					StaticVars.players[playergandalf].addshield(-5);
					StaticVars.gandalf4 = false;
					DisplayControls.GetControlByName("picgandalf4").BackgroundImage = (Image)DisplayControls.resources.GetObject("hcard_back_horiz");

					// "A" makes doeventresult do nothing, so the drawn tile has no further effect.
					eresult = "A";
				}
			}

			else if (ShowPopupbox.popupbox3)
			{
				// Staff branch. It is reached only when the first dialog's third button was
				// pressed.
				image = null;
				lstring = playerwithstaff + " has the Staff card, which lets you ignore an event tile showing three symbols. The event marker will not move.\r\nDo you want to play the Staff card?";
				lbutton1 = "Play card";
				lbutton2 = "Nevermind";
				// The tile's "Play yellow" is not offered again here.
				lbutton3 = "";

				ShowPopupbox.resettextbuttons();
				ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, lbutton3, lbutton4, lbutton5, lbuttonhide);

				if (ShowPopupbox.popupbox1)
				{
					// The Staff is taken from the first player in StaticVars.players whose hand
					// holds one. This search covers all players, not only the living ones.
					StaticVars.players.Find(m => m.handcontains("Staff")).discard(StaticVars.players.Find(m => m.handcontains("Staff")).gethand().Find(o => o.getName() == "Staff"));

					eresult = "A";
				}
			}

			// The two follow-up branches above set image to null. After either of them the discard
			// picture is cleared rather than showing the drawn tile, whatever the player chose.
			Thread.Sleep(300);
			DisplayControls.GetControlByName("picediscard").BackgroundImage = image;

			return eresult;
		}

		/// <summary>
		/// Reads the tile at a given slot. When only one or two tiles are left, it first rebuilds
		/// the deck around them so that the leftovers come first. index is not range-checked: with
		/// 3 or more tiles left, an index past the end throws.
		/// </summary>
		public string gettilestring(LOTRgame sender, int index)
		{
			string eresult;
			if (etiles.Count() == 2)
			{
				eresult = etiles[0];
				string eresult2 = etiles[1];

				populatetiles();
				// populatetiles has already shuffled, so this second shuffle only adds another
				// random pass over the same list.
				ETilesShuffle(etiles);

				// The leftover tile swaps places with a tile of the same letter in the fresh deck
				// and then sits at the front. The deck stays at 23 tiles instead of 24, and the
				// leftover is read first. The second leftover's twin is looked for from index 1,
				// as index 0 is kept for the first leftover.
				etiles[etiles.IndexOf(eresult)] = etiles[0];
				etiles[etiles.IndexOf(eresult2, 1)] = etiles[1];
				etiles[0] = eresult;
				etiles[1] = eresult2;
			}
			// With one leftover, it goes through the same swap as in the two-tile case. For
			// example, a leftover "R" swaps with the first "R" in the new deck and then sits in
			// slot 0, so there is still one R ahead of the other 21 fresh tiles.
			if (etiles.Count() == 1)
			{
				eresult = etiles[0];

				populatetiles();
				ETilesShuffle(etiles);

				etiles[etiles.IndexOf(eresult)] = etiles[0];
				etiles[0] = eresult;
			}

			return etiles[index];
		}
		/// <summary>
		/// Overwrites one slot with no check on the letter or index. doeventresult ignores any
		/// letter it does not know.
		/// </summary>
		public void settilestring(LOTRgame sender, int index, string value)
		{
			etiles[index] = value;
		}

		/// <summary>
		/// Applies a tile letter. The line tiles T, S, F and H move one board line a step, and if
		/// the usual line cannot move, the player chooses another. E runs the next event, R moves
		/// the ring-bearer, B moves Sauron or a player, and C and L let the group pay to skip the
		/// event. "A" does nothing.
		/// </summary>
		public void doeventresult(LOTRgame sender, string eresult, int playernum)
		{
			boardsquare bsquare;
			Image image = (Image)DisplayControls.resources.GetObject("tiles_back");
			string lstring = "";

			string lbutton1 = "";
			string lbutton2 = "";
			string lbutton3 = "";
			string lbutton4 = "";
			string lbutton5 = "";

			if (eresult == "T")
			{
				// A line counts as complete when its current position equals getmax() - 1. A
				// complete line is never offered again, except Fighting, which always is.
				if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
				{
					image = (Image)DisplayControls.resources.GetObject("tiles_travelling");
					lstring = "The travelling line is complete. Which line should move forward?";
					lbutton1 = "Fighting";

					if (StaticVars.currboard.hline.getcurrpos() != StaticVars.currboard.hline.getmax() - 1)
					{
						lbutton2 = "Hiding";
					}
					else
					{
						lbutton2 = "";
					}

					// Boards 1 and 3 have no friendship line, so Friendship is never offered
					// there.
					if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
					{
						lbutton3 = "";
					}
					else if (StaticVars.currboard.frline.getcurrpos() != StaticVars.currboard.frline.getmax() - 1)
					{
						lbutton3 = "Friendship";
					}
					else
					{
						lbutton3 = "";
					}

					ShowPopupbox.resettextbuttons();
					ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

					// Each line move sets the phase to "player action" and refreshes the buttons.
					// Only after that does processbsquare handle the square the marker landed on.
					if (ShowPopupbox.popupbox1)
					{
						bsquare = StaticVars.currboard.moveline(sender, "fighting", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
					else if (ShowPopupbox.popupbox2)
					{
						bsquare = StaticVars.currboard.moveline(sender, "hiding", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
					else if (ShowPopupbox.popupbox3)
					{
						bsquare = StaticVars.currboard.moveline(sender, "friendship", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
				}
				else
				{
					bsquare = StaticVars.currboard.moveline(sender, "travelling", 1);

					DisplayControls.GetControlByName("labelphase").Text = "player action";
					StaticVars.currphase = "player action";

					DisplayControls.updatebuttons();

					sender.processbsquare(bsquare);
				}
			}
			else if (eresult == "S")
			{
				bsquare = StaticVars.currboard.moveline(sender, "fighting", 1);

				DisplayControls.GetControlByName("labelphase").Text = "player action";
				StaticVars.currphase = "player action";

				DisplayControls.updatebuttons();

				sender.processbsquare(bsquare);
			}
			else if (eresult == "F")
			{
				// On boards 1 and 3 a friendship tile cannot move its own line, so the player
				// picks Fighting, Hiding or Travelling instead. A complete Hiding or Travelling
				// line is left out.
				if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
				{
					image = (Image)DisplayControls.resources.GetObject("tiles_friendship");
					lstring = "There's no friendship line on this board. Which line should move forward?";
					lbutton1 = "Fighting";

					if (StaticVars.currboard.hline.getcurrpos() != StaticVars.currboard.hline.getmax() - 1)
					{
						lbutton2 = "Hiding";
					}
					else
					{
						lbutton2 = "";
					}

					if (StaticVars.currboard.tline.getcurrpos() != StaticVars.currboard.tline.getmax() - 1)
					{
						lbutton3 = "Travelling";
					}
					else
					{
						lbutton3 = "";
					}

					ShowPopupbox.resettextbuttons();
					ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

					if (ShowPopupbox.popupbox1)
					{
						bsquare = StaticVars.currboard.moveline(sender, "fighting", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
					else if (ShowPopupbox.popupbox2)
					{
						bsquare = StaticVars.currboard.moveline(sender, "hiding", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
					else if (ShowPopupbox.popupbox3)
					{
						bsquare = StaticVars.currboard.moveline(sender, "travelling", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
				}
				else if (eresult == "F")
				{
					if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
					{
						image = (Image)DisplayControls.resources.GetObject("tiles_friendship");
						lstring = "The friendship line is complete. Which line should move forward?";
						lbutton1 = "Fighting";
						// Board 2 has no hiding line, so a complete friendship line there offers
						// only Fighting and Travelling.
						if (StaticVars.currboard.getBoardID() == 2)
						{
							lbutton2 = "";
						}
						else if (StaticVars.currboard.hline.getcurrpos() == StaticVars.currboard.hline.getmax() - 1)
						{
							lbutton2 = "";
						}
						else
						{
							lbutton2 = "Hiding";
						}
						if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
						{
							lbutton3 = "";
						}
						else
						{
							lbutton3 = "Travelling";
						}

						ShowPopupbox.resettextbuttons();
						ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

						if (ShowPopupbox.popupbox1)
						{
							bsquare = StaticVars.currboard.moveline(sender, "fighting", 1);

							DisplayControls.GetControlByName("labelphase").Text = "player action";
							StaticVars.currphase = "player action";

							DisplayControls.updatebuttons();

							sender.processbsquare(bsquare);
						}
						else if (ShowPopupbox.popupbox2)
						{
							bsquare = StaticVars.currboard.moveline(sender, "hiding", 1);

							DisplayControls.GetControlByName("labelphase").Text = "player action";
							StaticVars.currphase = "player action";

							DisplayControls.updatebuttons();

							sender.processbsquare(bsquare);
						}
						else if (ShowPopupbox.popupbox3)
						{
							bsquare = StaticVars.currboard.moveline(sender, "travelling", 1);

							DisplayControls.GetControlByName("labelphase").Text = "player action";
							StaticVars.currphase = "player action";

							DisplayControls.updatebuttons();

							sender.processbsquare(bsquare);
						}
					}
					else
					{
						bsquare = StaticVars.currboard.moveline(sender, "friendship", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
				}
			}
			else if ((eresult == "H") && StaticVars.currboard.getBoardID() == 2)
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_hiding");
				lstring = "There's no hiding line on this board. Which line should move forward?";
				lbutton1 = "Fighting";

				if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
				{
					lbutton2 = "";
				}
				else if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
				{
					lbutton2 = "";
				}
				else
				{
					lbutton2 = "Friendship";
				}
				if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
				{
					lbutton3 = "";
				}
				else
				{
					lbutton3 = "Travelling";
				}

				ShowPopupbox.resettextbuttons();
				ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

				if (ShowPopupbox.popupbox1)
				{
					bsquare = StaticVars.currboard.moveline(sender, "fighting", 1);

					DisplayControls.GetControlByName("labelphase").Text = "player action";
					StaticVars.currphase = "player action";

					DisplayControls.updatebuttons();

					sender.processbsquare(bsquare);
				}
				else if (ShowPopupbox.popupbox2)
				{
					bsquare = StaticVars.currboard.moveline(sender, "friendship", 1);

					DisplayControls.GetControlByName("labelphase").Text = "player action";
					StaticVars.currphase = "player action";

					DisplayControls.updatebuttons();

					sender.processbsquare(bsquare);
				}
				else if (ShowPopupbox.popupbox3)
				{
					bsquare = StaticVars.currboard.moveline(sender, "travelling", 1);

					DisplayControls.GetControlByName("labelphase").Text = "player action";
					StaticVars.currphase = "player action";

					DisplayControls.updatebuttons();

					sender.processbsquare(bsquare);
				}
			}
			else if (eresult == "H")
			{
				// On other boards the hiding line moves, unless it is complete. In that case the
				// player picks Fighting, Travelling or, where the board has one, Friendship.
				if (StaticVars.currboard.hline.getcurrpos() == StaticVars.currboard.hline.getmax() - 1)
				{
					image = (Image)DisplayControls.resources.GetObject("tiles_hiding");
					lstring = "The hiding line is complete. Which line should move forward?";
					lbutton1 = "Fighting";
					if (StaticVars.currboard.tline.getcurrpos() == StaticVars.currboard.tline.getmax() - 1)
					{
						lbutton2 = "";
					}
					else
					{
						lbutton2 = "Travelling";
					}
					if (StaticVars.currboard.getBoardID() == 1 || StaticVars.currboard.getBoardID() == 3)
					{
						lbutton3 = "";
					}
					else if (StaticVars.currboard.frline.getcurrpos() == StaticVars.currboard.frline.getmax() - 1)
					{
						lbutton3 = "";
					}
					else
					{
						lbutton3 = "Friendship";
					}

					ShowPopupbox.resettextbuttons();
					ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

					if (ShowPopupbox.popupbox1)
					{
						bsquare = StaticVars.currboard.moveline(sender, "fighting", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
					else if (ShowPopupbox.popupbox2)
					{
						bsquare = StaticVars.currboard.moveline(sender, "travelling", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
					else if (ShowPopupbox.popupbox3)
					{
						bsquare = StaticVars.currboard.moveline(sender, "friendship", 1);

						DisplayControls.GetControlByName("labelphase").Text = "player action";
						StaticVars.currphase = "player action";

						DisplayControls.updatebuttons();

						sender.processbsquare(bsquare);
					}
				}
				else
				{
					bsquare = StaticVars.currboard.moveline(sender, "hiding", 1);

					DisplayControls.GetControlByName("labelphase").Text = "player action";
					StaticVars.currphase = "player action";

					DisplayControls.updatebuttons();

					sender.processbsquare(bsquare);
				}
			}
			else if (eresult == "E")
			{
				// The event marker moves first, then eventcaller runs the event for the current
				// board and the StaticVars.currevent value.
				bsquare = StaticVars.currboard.moveline(sender, "event", 1);

				StaticVars.eventpool.eventcaller(sender, StaticVars.currboard.getBoardID(), StaticVars.currevent);
			}
			else if (eresult == "A")
			{

			}
			else if (eresult == "R")
			{
				// The ring-bearer's line on lboard is named by that player's number turned into a
				// string, for example "2".
				StaticVars.lboard.moveline(sender, StaticVars.players.Find(x => x.getringbearer()).getnum() + "", 1);
			}
			else if (eresult == "C")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_ev3cards");

				lstring = "Would you like to collectively discard three cards to avoid this event?";

				List<Card> cardsfortile2 = new List<Card>();

				// The cards of all living players are pooled. The group may pay only if it holds
				// at least 3 cards in total. With fewer cards only "No" is offered, and that runs
				// the event.
				for (int a = 0; a < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); a++)
				{
					for (int b = 0; b < StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].gethand().Count(); b++)
					{
						cardsfortile2.Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].gethand()[b]);
					}
				}

				if (cardsfortile2.Count() > 2)
				{
					lbutton1 = "Yes";
					lbutton2 = "No";
				}
				else
				{
					lstring += "\r\n(Sorry, the group doesn't have enough cards.";
					lbutton1 = "";
					lbutton2 = "No";
				}

				ShowPopupbox.resettextbuttons();
				ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, "", "", "", "");

				if (ShowPopupbox.popupbox1)
				{
					// Three rounds, one card each. The same player may be chosen more than once,
					// as long as they still hold a card when the round's buttons are built.
					for (int a = 1; a < 4; a++)
					{
						if (a == 1)
						{
							lstring = "Which player will discard the first card?";
						}
						else if (a == 2)
						{
							lstring = "Which player will discard the second card?";
						}
						else
						{
							lstring = "Which player will discard the third card?";
						}

						// Only players who still hold cards get a button this round.
						lbutton1 = "";
						lbutton2 = "";
						lbutton3 = "";
						lbutton4 = "";
						lbutton5 = "";
						// Here the buttons are tied to list positions: slot n stands for
						// StaticVars.players[n - 1]. Positions 2 to 4 are checked only when the
						// list is that long.
						if (StaticVars.players[0].gethand().Count() > 0 && StaticVars.players[0].getstatus() != "dead")
						{
							lbutton1 = "Frodo";
						}
						if (StaticVars.players[1].gethand().Count() > 0 && StaticVars.players[1].getstatus() != "dead")
						{
							lbutton2 = "Sam";
						}
						if (StaticVars.players.Count() > 2)
						{
							if (StaticVars.players[2].gethand().Count() > 0 && StaticVars.players[2].getstatus() != "dead")
							{
								lbutton3 = "Merry";
							}
						}
						if (StaticVars.players.Count() > 3)
						{
							if (StaticVars.players[3].gethand().Count() > 0 && StaticVars.players[3].getstatus() != "dead")
							{
								lbutton4 = "Pippin";
							}
						}
						if (StaticVars.players.Count() > 4)
						{
							if (StaticVars.players[4].gethand().Count() > 0 && StaticVars.players[4].getstatus() != "dead")
							{
								lbutton5 = "Fatty";
							}
						}

						ShowPopupbox.resettextbuttons();
						ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, lbutton3, lbutton4, lbutton5, "");
						Card card = new Card();

						if (ShowPopupbox.popupbox1)
						{
							Card card2 = new Card();
							// pickcard on the chosen player lets them give up one card. The Card
							// objects created around it are not used.
							StaticVars.players[0].pickcard(sender, null, false, false);
						}
						else if (ShowPopupbox.popupbox2)
						{
							Card card2 = new Card();
							StaticVars.players[1].pickcard(sender, null, false, false);
						}
						else if (ShowPopupbox.popupbox3)
						{
							Card card2 = new Card();
							StaticVars.players[2].pickcard(sender, null, false, false);
						}
						else if (ShowPopupbox.popupbox4)
						{
							Card card2 = new Card();
							StaticVars.players[3].pickcard(sender, null, false, false);
						}
						else if (ShowPopupbox.popupbox5)
						{
							Card card2 = new Card();
							StaticVars.players[4].pickcard(sender, null, false, false);
						}
					}
				}
				else
				{
					bsquare = StaticVars.currboard.moveline(sender, "event", 1);

					StaticVars.eventpool.eventcaller(sender, StaticVars.currboard.getBoardID(), StaticVars.currevent);
				}
			}
			else if (eresult == "L")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_ev3symbol");

				lstring = "Would you like to collectively discard a card, symbol, and shield to avoid this event?";

				// playercards counts living players with at least one shield. playertokens counts
				// the token kinds (heart, sun, ring) held, adding one per kind per player. Paying
				// needs at least one card in the group, one shield holder and one token.
				int playercards = 0;
				int playertokens = 0;
				List<Card> cardsfortile3 = new List<Card>();

				for (int a = 0; a < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); a++)
				{
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].getshields() > 0)
					{
						playercards++;
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].gethearts() > 0)
					{
						playertokens++;
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].getsuns() > 0)
					{
						playertokens++;
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].getrings() > 0)
					{
						playertokens++;
					}

					for (int b = 0; b < StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].gethand().Count(); b++)
					{
						cardsfortile3.Add(StaticVars.players.FindAll(x => x.getstatus() != "dead")[a].gethand()[b]);
					}
				}

				if ((cardsfortile3.Count() > 0) && (playercards > 0) && (playertokens > 0))
				{
					lbutton1 = "Yes";
					lbutton2 = "No";
				}
				else
				{
					lstring += "\r\n(Sorry, the group doesn't have enough resources.";
					lbutton1 = "";
					lbutton2 = "No";
				}

				ShowPopupbox.resettextbuttons();
				ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, "", "", "", "");

				if (ShowPopupbox.popupbox1)
				{
					// Round 1 takes a card, round 2 a token and round 3 a shield. Each round
					// offers only the players who can pay that round's item.
					for (int i = 1; i < 4; i++)
					{
						if (i == 1)
						{
							lstring = "Which player will discard a card?";
						}
						else if (i == 2)
						{
							lstring = "Which player will discard a token?";
						}
						else
						{
							lstring = "Which player will discard a shield?";
						}

						lbutton1 = "";
						lbutton2 = "";
						lbutton3 = "";
						lbutton4 = "";
						lbutton5 = "";

						for (int k = 0; k < StaticVars.players.FindAll(x => x.getstatus() != "dead").Count(); k++)
						{
							if ((i == 1) && StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].gethand().Count() > 0 ||
								(i == 2) && (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].gethearts() > 0 ||
								StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getsuns() > 0 ||
								StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getrings() > 0) || 
								(i == 3) && StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getshields() > 0)
							{
								// The button slot comes from getnum (1 for Frodo up to 5 for
								// Fatty), but the payment code below acts on
								// StaticVars.players[slot - 1].
								if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 1)
								{
									lbutton1 = "Frodo";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 2)
								{
									lbutton2 = "Sam";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 3)
								{
									lbutton3 = "Merry";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 4)
								{
									lbutton4 = "Pippin";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 5)
								{
									lbutton5 = "Fatty";
								}
							}
							else
							{
								if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 1)
								{
									lbutton1 = "";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 2)
								{
									lbutton2 = "";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 3)
								{
									lbutton3 = "";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 4)
								{
									lbutton4 = "";
								}
								else if (StaticVars.players.FindAll(x => x.getstatus() != "dead")[k].getnum() == 5)
								{
									lbutton5 = "";
								}
							}
						}

						ShowPopupbox.resettextbuttons();
						ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, lbutton3, lbutton4, lbutton5, "");
						Card card = new Card();

						if (i == 1)
						{
							if (ShowPopupbox.popupbox1)
							{
								Card card2 = new Card();
								StaticVars.players[0].pickcard(sender, null, false, false);
							}
							else if (ShowPopupbox.popupbox2)
							{
								Card card2 = new Card();
								StaticVars.players[1].pickcard(sender, null, false, false);
							}
							else if (ShowPopupbox.popupbox3)
							{
								Card card2 = new Card();
								StaticVars.players[2].pickcard(sender, null, false, false);
							}
							else if (ShowPopupbox.popupbox4)
							{
								Card card2 = new Card();
								StaticVars.players[3].pickcard(sender, null, false, false);
							}
							else if (ShowPopupbox.popupbox5)
							{
								Card card2 = new Card();
								StaticVars.players[4].pickcard(sender, null, false, false);
							}
						}

						if (i == 2)
						{
							if (ShowPopupbox.popupbox1)
							{
								// A second dialog lets the chosen player pick which token kind to
								// give up, offering only the kinds they hold. Each kind loses one
								// token.
								lstring = StaticVars.players[0].getname() + ", which token do you want to discard?";
								lstring += "\r\nYou have: " + StaticVars.players[0].gethearts() + " heart(s), " + StaticVars.players[0].getsuns()
									+ " sun(s), and " + StaticVars.players[0].getrings() + " rings.";
								lbutton1 = "";
								lbutton2 = "";
								lbutton3 = "";

								if (StaticVars.players[0].gethearts() > 0)
								{
									lbutton1 = "Heart";
								}
								if (StaticVars.players[0].getsuns() > 0)
								{
									lbutton2 = "Sun";
								}
								if (StaticVars.players[0].getrings() > 0)
								{
									lbutton3 = "Ring";
								}

								ShowPopupbox.resettextbuttons();
								ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

								if (ShowPopupbox.popupbox1)
								{
									StaticVars.players[0].addheart(-1);
								}
								else if (ShowPopupbox.popupbox2)
								{
									StaticVars.players[0].addsun(-1);
								}
								else if (ShowPopupbox.popupbox3)
								{
									StaticVars.players[0].addring(-1);
								}
							}
							else if (ShowPopupbox.popupbox2)
							{
								lstring = StaticVars.players[1].getname() + ", which token do you want to discard?";
								lstring += "\r\nYou have: " + StaticVars.players[1].gethearts() + " heart(s), " + StaticVars.players[1].getsuns()
									+ " sun(s), and " + StaticVars.players[1].getrings() + " rings.";
								lbutton1 = "";
								lbutton2 = "";
								lbutton3 = "";

								if (StaticVars.players[1].gethearts() > 0)
								{
									lbutton1 = "Heart";
								}
								if (StaticVars.players[1].getsuns() > 0)
								{
									lbutton2 = "Sun";
								}
								if (StaticVars.players[1].getrings() > 0)
								{
									lbutton3 = "Ring";
								}

								ShowPopupbox.resettextbuttons();
								ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

								if (ShowPopupbox.popupbox1)
								{
									StaticVars.players[1].addheart(-1);
								}
								else if (ShowPopupbox.popupbox2)
								{
									StaticVars.players[1].addsun(-1);
								}
								else if (ShowPopupbox.popupbox3)
								{
									StaticVars.players[1].addring(-1);
								}
							}
							else if (ShowPopupbox.popupbox3)
							{
								lstring = StaticVars.players[2].getname() + ", which token do you want to discard?";
								lstring += "\r\nYou have: " + StaticVars.players[2].gethearts() + " heart(s), " + StaticVars.players[2].getsuns()
									+ " sun(s), and " + StaticVars.players[2].getrings() + " rings.";
								lbutton1 = "";
								lbutton2 = "";
								lbutton3 = "";

								if (StaticVars.players[2].gethearts() > 0)
								{
									lbutton1 = "Heart";
								}
								if (StaticVars.players[2].getsuns() > 0)
								{
									lbutton2 = "Sun";
								}
								if (StaticVars.players[2].getrings() > 0)
								{
									lbutton3 = "Ring";
								}

								ShowPopupbox.resettextbuttons();
								ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

								if (ShowPopupbox.popupbox1)
								{
									StaticVars.players[2].addheart(-1);
								}
								else if (ShowPopupbox.popupbox2)
								{
									StaticVars.players[2].addsun(-1);
								}
								else if (ShowPopupbox.popupbox3)
								{
									StaticVars.players[2].addring(-1);
								}
							}
							else if (ShowPopupbox.popupbox4)
							{
								lstring = StaticVars.players[3].getname() + ", which token do you want to discard?";
								lstring += "\r\nYou have: " + StaticVars.players[3].gethearts() + " heart(s), " + StaticVars.players[3].getsuns()
									+ " sun(s), and " + StaticVars.players[3].getrings() + " rings.";
								lbutton1 = "";
								lbutton2 = "";
								lbutton3 = "";

								if (StaticVars.players[3].gethearts() > 0)
								{
									lbutton1 = "Heart";
								}
								if (StaticVars.players[3].getsuns() > 0)
								{
									lbutton2 = "Sun";
								}
								if (StaticVars.players[3].getrings() > 0)
								{
									lbutton3 = "Ring";
								}

								ShowPopupbox.resettextbuttons();
								ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

								if (ShowPopupbox.popupbox1)
								{
									StaticVars.players[3].addheart(-1);
								}
								else if (ShowPopupbox.popupbox2)
								{
									StaticVars.players[3].addsun(-1);
								}
								else if (ShowPopupbox.popupbox3)
								{
									StaticVars.players[3].addring(-1);
								}
							}
							else if (ShowPopupbox.popupbox5)
							{
								lstring = StaticVars.players[4].getname() + ", which token do you want to discard?";
								lstring += "\r\nYou have: " + StaticVars.players[4].gethearts() + " heart(s), " + StaticVars.players[4].getsuns()
									+ " sun(s), and " + StaticVars.players[4].getrings() + " rings.";
								lbutton1 = "";
								lbutton2 = "";
								lbutton3 = "";

								if (StaticVars.players[4].gethearts() > 0)
								{
									lbutton1 = "Heart";
								}
								if (StaticVars.players[4].getsuns() > 0)
								{
									lbutton2 = "Sun";
								}
								if (StaticVars.players[4].getrings() > 0)
								{
									lbutton3 = "Ring";
								}

								ShowPopupbox.resettextbuttons();
								ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, lbutton3, "", "", "");

								if (ShowPopupbox.popupbox1)
								{
									StaticVars.players[4].addheart(-1);
								}
								else if (ShowPopupbox.popupbox2)
								{
									StaticVars.players[4].addsun(-1);
								}
								else if (ShowPopupbox.popupbox3)
								{
									StaticVars.players[4].addring(-1);
								}
							}
						}

						// The shield is taken through addshield(-1) on the player whose slot was
						// pressed.
						if (i == 3)
						{
							if (ShowPopupbox.popupbox1)
							{
								StaticVars.players[0].addshield(-1);
							}
							else if (ShowPopupbox.popupbox2)
							{
								StaticVars.players[1].addshield(-1);
							}
							else if (ShowPopupbox.popupbox3)
							{
								StaticVars.players[2].addshield(-1);
							}
							else if (ShowPopupbox.popupbox4)
							{
								StaticVars.players[3].addshield(-1);
							}
							else if (ShowPopupbox.popupbox5)
							{
								StaticVars.players[4].addshield(-1);
							}
						}
					}
				}
				else
				{
					// Declining the payment moves the event marker and runs the event, the same as
					// an E tile.
					bsquare = StaticVars.currboard.moveline(sender, "event", 1);

					StaticVars.eventpool.eventcaller(sender, StaticVars.currboard.getBoardID(), StaticVars.currevent);
				}
			}
			else if (eresult == "B")
			{
				image = (Image)DisplayControls.resources.GetObject("tiles_2sauron");

				lstring = "Who should move: Sauron or a player?";
				lbutton1 = "Sauron";
				lbutton2 = "A player";

				ShowPopupbox.resettextbuttons();
				ShowPopupbox.dopopupbox(sender, false, image, lstring, lbutton1, lbutton2, "", "", "", "");

				string theperson = "";
				// Any result other than the first button, including when no button flag is set,
				// counts as choosing a player.
				if (ShowPopupbox.popupbox1)
				{
					theperson = "S";
				}
				else
				{
					theperson = "P";
				}
				if (theperson == "S")
				{
					// Sauron moves one step on lboard, while a chosen player moves two steps on
					// their own numbered line.
					StaticVars.lboard.moveline(sender, "sauron", 1);
				}
				else if (theperson == "P")
				{
					image = (Image)DisplayControls.resources.GetObject("tiles_2sauron");

					lstring = "Which player will move?";
					// Frodo and Sam are checked at list slots 0 and 1. Merry, Pippin and Fatty are
					// looked up by getnum and offered only when that player is among the living.
					if (StaticVars.players[0].getstatus() != "dead")
					{
						lbutton1 = "Frodo";
					}
					else
					{
						lbutton1 = "";
					}
					if (StaticVars.players[1].getstatus() != "dead")
					{
						lbutton2 = "Sam";
					}
					else
					{
						lbutton2 = "";
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead").Contains(StaticVars.players.Find(x => x.getnum() == 3)))
					{
						lbutton3 = "Merry";
					}
					else
					{
						lbutton3 = "";
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead").Contains(StaticVars.players.Find(x => x.getnum() == 4)))
					{
						lbutton4 = "Pippin";
					}
					else
					{
						lbutton4 = "";
					}
					if (StaticVars.players.FindAll(x => x.getstatus() != "dead").Contains(StaticVars.players.Find(x => x.getnum() == 5)))
					{
						lbutton5 = "Fatty";
					}
					else
					{
						lbutton5 = "";
					}

					ShowPopupbox.resettextbuttons();
					ShowPopupbox.dopopupbox(sender, true, image, lstring, lbutton1, lbutton2, lbutton3, lbutton4, lbutton5, "");
					string playerchosen = "";

					if (ShowPopupbox.popupbox1)
					{
						playerchosen = "1";
					}
					else if (ShowPopupbox.popupbox2)
					{
						playerchosen = "2";
					}
					else if (ShowPopupbox.popupbox3)
					{
						playerchosen = "3";
					}
					else if (ShowPopupbox.popupbox4)
					{
						playerchosen = "4";
					}
					else if (ShowPopupbox.popupbox5)
					{
						playerchosen = "5";
					}

					StaticVars.lboard.moveline(sender, playerchosen, 2);
				}
			}

			// Once currevent is above 5, boardchange is set on every board except board 4,
			// whatever the tile was.
			if (StaticVars.currevent > 5)
			{
				if (StaticVars.currboard.getBoardID() != 4)
				{
					StaticVars.boardchange = true;
				}
			}
		}

		/// <summary>
		/// Saves the deck as the marker "LOTRe" followed by each tile letter in draw order. For a
		/// full deck this gives 24 strings.
		/// </summary>
		public List<string> getString()
		{
			List<string> template = new List<string>() { "LOTRe" };

			for (int i = 0; i < etiles.Count(); i++)
			{
				template.Add(etiles[i]);
			}

			return template;
		}

		/// <summary>
		/// Replaces the shared deck with a copy of the given letters, which are taken as they come
		/// with no checks.
		/// </summary>
		internal void loadData(List<string> e)
		{
			etiles = new List<string>();
			for (int i = 0; i < e.Count(); i++)
			{
				etiles.Add(e[i]);
			}

			// A 23-tile list with T, S, F, H, E and R at slots 0, 3, 6, 9, 12 and 18 matches the
			// order populatetiles lays out before shuffling. Such a list is shuffled here, and any
			// other list keeps its loaded order.
			if (etiles.Count() == 23)
			{
				if (etiles[0] == "T" && etiles[3] == "S" && etiles[6] == "F" && etiles[9] == "H" && etiles[12] == "E" && etiles[18] == "R")
				{
					ETilesShuffle(etiles);
				}
			}
		}
	}
}
