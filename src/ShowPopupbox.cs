/*
 * Runs the game's modal dialogs and the menu's new, save, load and quit actions. Popup buttons
 * report back through static boolean flags. Each dialog's click events are wired to handlers that
 * set one flag to true. ShowDialog blocks until the dialog closes, and the caller then reads the
 * flags and clears them with the reset methods. Saving gathers game state from StaticVars as text
 * lines, writes them to a temporary file, encrypts that into a .lotr file with DES and deletes the
 * temporary file. Loading decrypts to a temporary file, cuts it into sections at marker lines and
 * passes each section to the matching loadData method.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace LOTRgame
{
    /// <summary>
    /// All state lives in static fields, so one set of button flags is shared by every popup shown
    /// in the process.
    /// </summary>
    public static class ShowPopupbox
    {
        /// <summary>
        /// The Personal folder, the same folder both file dialogs open in.
        /// </summary>
        public static string savepath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static bool restartgame = false;
        /// <summary>
        /// Clears the six flags set by the text popup's buttons and leaves the popup2box flags as
        /// they are.
        /// </summary>
        public static void resettextbuttons()
        {
            popupbox1 = false;
            popupbox2 = false;
            popupbox3 = false;
            popupbox4 = false;
            popupbox5 = false;
            popupbox6 = false;
        }
        /// <summary>
        /// Clears only the flags for card popup buttons 3 to 12. The card popup's buttons 1 and 2
        /// set popupbox1 and popupbox2, which resettextbuttons or resetallpopupbuttons clear.
        /// </summary>
        public static void resetcardbuttons()
        {
            popup2box3 = false;
            popup2box4 = false;
            popup2box5 = false;
            popup2box6 = false;
            popup2box7 = false;
            popup2box8 = false;
            popup2box9 = false;
            popup2box10 = false;
            popup2box11 = false;
            popup2box12 = false;
        }
        /// <summary>
        /// Clears all sixteen flags: popupbox1 to 6 and popup2box3 to 12.
        /// </summary>
        public static void resetallpopupbuttons()
        {
            popupbox1 = false;
            popupbox2 = false;
            popupbox3 = false;
            popupbox4 = false;
            popupbox5 = false;
            popupbox6 = false;
            popup2box3 = false;
            popup2box4 = false;
            popup2box5 = false;
            popup2box6 = false;
            popup2box7 = false;
            popup2box8 = false;
            popup2box9 = false;
            popup2box10 = false;
            popup2box11 = false;
            popup2box12 = false;
        }

        public static void frm_FormClosed(object sender, FormClosedEventArgs e) { }
        /// <summary>
        /// Each flag is set only by its click handler below and stays true until a reset method
        /// clears it. A caller that skips the reset will still see a click from an earlier popup.
        /// </summary>
        public static bool popupbox1 = false; public static bool popupbox2 = false; public static bool popupbox3 = false; public static bool popupbox4 = false; public static bool popupbox5 = false; public static bool popupbox6 = false; public static bool popup2box3 = false; public static bool popup2box4 = false; public static bool popup2box5 = false;
        public static bool popup2box6 = false; public static bool popup2box7 = false; public static bool popup2box8 = false; public static bool popup2box9 = false; public static bool popup2box10 = false; public static bool popup2box11 = false; public static bool popup2box12 = false;
        public static void frm_Button1Clicked(object sender, EventArgs e) { popupbox1 = true; }
        public static void frm_Button2Clicked(object sender, EventArgs e) { popupbox2 = true; }
        public static void frm_Button3Clicked(object sender, EventArgs e) { popupbox3 = true; }
        public static void frm_Button4Clicked(object sender, EventArgs e) { popupbox4 = true; }
        public static void frm_Button5Clicked(object sender, EventArgs e) { popupbox5 = true; }
        public static void frm_Button6Clicked(object sender, EventArgs e) { popupbox6 = true; }
        /// <summary>
        /// The card popup's buttons 3 to 12 map one to one onto popup2box3 to popup2box12.
        /// </summary>
        public static void frm2_Button3Clicked(object sender, EventArgs e) { popup2box3 = true; }
        public static void frm2_Button4Clicked(object sender, EventArgs e) { popup2box4 = true; }
        public static void frm2_Button5Clicked(object sender, EventArgs e) { popup2box5 = true; }
        public static void frm2_Button6Clicked(object sender, EventArgs e) { popup2box6 = true; }
        public static void frm2_Button7Clicked(object sender, EventArgs e) { popup2box7 = true; }
        public static void frm2_Button8Clicked(object sender, EventArgs e) { popup2box8 = true; }
        public static void frm2_Button9Clicked(object sender, EventArgs e) { popup2box9 = true; }
        public static void frm2_Button10Clicked(object sender, EventArgs e) { popup2box10 = true; }
        public static void frm2_Button11Clicked(object sender, EventArgs e) { popup2box11 = true; }
        public static void frm2_Button12Clicked(object sender, EventArgs e) { popup2box12 = true; }

        /// <summary>
        /// Wired as EventHandler&lt;LOTRgame&gt;, so the menu passes the game form as the second
        /// argument. LOTRnew is already true when newgame runs, and the form is brought to the
        /// front and refreshed before that call.
        /// </summary>
        public static void frm_ButtonnewgameClicked(object sender, LOTRgame game)
        {
            StaticVars.LOTRnew = true;
            game.BringToFront();
            game.Focus();
            game.Refresh();
            game.newgame();
            
        }
        public static void frm_ButtonsaveClicked(object sender, EventArgs e)
        {
            // The file opens with the LOTRv marker, followed by the single comma-joined variable
            // line.
            List<string> fulldata = new List<string>() { "LOTRv" };
            // Eight comma-separated fields, in the order loadvarData reads them: five gandalf
            // flags, ringworn, currevent and currphase. bool.ToString gives True or False, which
            // Convert.ToBoolean reads back, e.g. True,True,False,True,True,False,3 followed by the
            // phase text. A comma inside currphase would make a ninth field, and loadvarData reads
            // only the eighth.
            string gandalf = StaticVars.gandalf1.ToString() + "," + StaticVars.gandalf2.ToString() + "," + StaticVars.gandalf3.ToString()
                                + "," + StaticVars.gandalf4.ToString() + "," + StaticVars.gandalf5.ToString() + "," + StaticVars.ringworn.ToString()
                                + "," + StaticVars.currevent.ToString() + "," + StaticVars.currphase;
            List<string> varData = new List<string>() { gandalf };
            fulldata.AddRange(varData);

            // Sections are appended in this order: hobbit deck, special deck, players, board,
            // light board, event tiles, shields. The loader finds them by the markers LOTRh,
            // LOTRf, LOTRp, LOTRb, LOTRl, LOTRe and LOTRs. This method adds none of those markers,
            // so they come from within these lists, and this order must stay in step with the
            // loader.
            List<string> HDdata = StaticVars.HD.getString();
            fulldata.AddRange(HDdata);

            List<string> SDdata = StaticVars.SD.getString();
            fulldata.AddRange(SDdata);

            List<string> playerdata = new List<string>();
            // Players are written one after another in list order. loadplayerdata splits this
            // block at LOTRp lines and assigns the pieces to player 1, player 2 and so on.
            for (int i = 0; i < StaticVars.players.Count(); i++)
            {
                playerdata.AddRange(StaticVars.players[i].getString());
            }
            fulldata.AddRange(playerdata);

            List<string> boarddata = StaticVars.currboard.getString();
            fulldata.AddRange(boarddata);

            List<string> lboarddata = StaticVars.lboard.getString();
            fulldata.AddRange(lboarddata);

            List<string> etiledata = StaticVars.etiles.getString();
            fulldata.AddRange(etiledata);

            List<string> bigshieldsdata = StaticVars.bigshields.getString();
            fulldata.AddRange(bigshieldsdata);

            // The loader treats this closing marker as the end of the shields section.
            fulldata.Add("LOTRend");

            //Save

            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "lotr files (*.lotr)|*.lotr";
            fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The result is not checked. A cancelled dialog leaves FileName empty, which the next
            // test catches.
            fd.ShowDialog();

            if (fd.FileName != "")
            {
                // The plain text goes to a temporary file next to the chosen one, e.g. game.lotr
                // becomes game.lotrunenc, because EncryptFile works from file to file.
                using (var sw = new StreamWriter((fd.FileName) + "unenc"))
                {
                    foreach (string line in fulldata)
                    {
                        sw.WriteLine(line);
                    }
                    sw.Flush();
                    sw.Close();
                }

                string fnamesave = fd.FileName;

                // Strips a typed .lotr so the extension is not doubled. game.lotr gives fnamesave
                // game and output game.lotr, and a bare name such as game also ends as game.lotr.
                if (fd.FileName.Substring(fd.FileName.Length - 5, 5) == ".lotr")
                {
                    fnamesave = fd.FileName.Substring(0, fd.FileName.Length - 5);
                }
                // Encrypts the temporary file into the final .lotr file. The key string must match
                // the one the load handler passes to DecryptFile, or the save cannot be read back.
                EncryptFile(fd.FileName + "unenc", fnamesave + ".lotr", "peanutss");

                string fnameold = fd.FileName;

                fd = new SaveFileDialog();

                // Removes the plain copy once the encrypted file has been written.
                File.Delete(fnameold + "unenc");
            }
        }
        /// <summary>
        /// Asks for a .lotr file, decrypts it to a temporary copy and rebuilds the game state
        /// section by section, with StaticVars.loading true for the whole load.
        /// </summary>
        public static void frm_ButtonloadClicked(object sender, LOTRgame game)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "lotr files (*.lotr)|*.lotr";
            fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string gameDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (Directory.Exists(gameDirectory))
            {
                string[] files = Directory.GetFiles(gameDirectory);
                List<string> fds = new List<string>();
                foreach (string fil in files)
                    if (Path.GetExtension(fil) == ".lotr")
                        fds.Add(fil);
            }
            if (fd.ShowDialog() == DialogResult.OK)
            {
                string file = fd.FileName;
                // Set before any state changes so that event handlers checking it act in load mode
                // while controls are updated. It is cleared at the end of this branch, after both
                // success and a caught failure.
                StaticVars.loading = true;
                // With no board yet, a quick start first builds the game objects, so the loadData
                // calls below have instances to fill.
                if (StaticVars.currboard == null)
                {
                    EventArgs e = new EventArgs();
                    StartupGame.quickstart(game, e);
                }

                try
                {
                    
                    // The decrypted text goes to the chosen name plus dec, e.g. game.lotrdec.
                    DecryptFile(file, file + "dec", "peanutss");

                    // Only a file whose first line contains LOTRv is loaded. Otherwise nothing
                    // changes and the copy is deleted after this block.
                    if (File.ReadAllLines(file + "dec").First().Contains("LOTRv"))
                    {
                        string[] s = File.ReadAllLines(file + "dec");
                        File.Delete(file + "dec");
                        List<string> boarddata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRb") + 1; i < Array.IndexOf(s, "LOTRl"); i++)
                        {
                            boarddata.Add(s[i]);
                        }
                        // The board is loaded ahead of the sections stored before it in the file,
                        // because the background and event pictures are set from it right after.
                        StaticVars.currboard.loadData(boarddata, game);

                        DisplayControls.setBackgroundImage(game);
                        // The event pictures take their place and size from the loaded board, as
                        // in changegameboard.
                        DisplayControls.placeeventpictures(StaticVars.currboard);

                        StaticVars.currevent = 0;
                        List<string> vardata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRv") + 1; i < Array.IndexOf(s, "LOTRh"); i++)
                        {
                            vardata.Add(s[i]);
                        }
                        // loadvarData reads only the first line of this section and splits it on
                        // commas.
                        StaticVars.loadvarData(vardata);

                        //load hobbit deck data
                        List<string> HDdata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRh") + 1; i < Array.IndexOf(s, "LOTRf"); i++)
                        {
                            HDdata.Add(s[i]);
                        }
                        StaticVars.HD.loadData(HDdata);

                        //load SD
                        List<string> SDdata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRf") + 1; i < Array.IndexOf(s, "LOTRp"); i++)
                        {
                            SDdata.Add(s[i]);
                        }
                        StaticVars.SD.loadData(SDdata);

                        //load playerdata
                        List<string> playerdata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRp") + 1; i < Array.IndexOf(s, "LOTRb"); i++)
                        {
                            playerdata.Add(s[i]);
                        }
                        // loadplayerdata replaces StaticVars.players with new Player objects, so
                        // the current-player picture below is looked up in the loaded list.
                        StaticVars.loadplayerdata(playerdata);


                        //load lboard
                        List<string> lboarddata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRl") + 1; i < Array.IndexOf(s, "LOTRe"); i++)
                        {
                            lboarddata.Add(s[i]);
                        }
                        StaticVars.lboard.loadData(lboarddata);

                        //load eventtiles
                        List<string> etiledata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRe") + 1; i < Array.IndexOf(s, "LOTRs"); i++)
                        {
                            etiledata.Add(s[i]);
                        }
                        StaticVars.etiles.loadData(etiledata);

                        //load shields
                        List<string> bigshieldsdata = new List<string>();
                        for (int i = Array.IndexOf(s, "LOTRs") + 1; i < Array.IndexOf(s, "LOTRend"); i++)
                        {
                            bigshieldsdata.Add(s[i]);
                        }
                        StaticVars.bigshields.loadData(bigshieldsdata);

                        // The resource name is hobbits plus the current player's number, e.g.
                        // player 3 gives hobbits3.
                        DisplayControls.GetControlByName("piccurrplayer").BackgroundImage = (Image)DisplayControls.resources.GetObject("hobbits" + StaticVars.players.Find(x => x.getcurrent() == true).getnum());

                        game.loadhalloffamerecord();

                        // An empty hall of fame box gets its column header line.
                        if (DisplayControls.GetControlByName("tboxhalloffame").Text == "")
                        {
                            DisplayControls.GetControlByName("tboxhalloffame").Text = "Date          Sauron position  Combined shield total   Player names   ";
                        }

                        
                    }
                    // File.Delete does not throw when the file is already gone, so this second
                    // delete is harmless after a LOTRv load. It is also the only delete when the
                    // first line lacks LOTRv.
                    File.Delete(file + "dec");
                }
                catch (Exception ex) when (ex is IOException || ex is CryptographicException || ex is ArgumentException)
                {
                    // On a read or write failure, or a file that does not decrypt (not a save, or
                    // cut short, which Mono reports as an ArgumentException), the decrypted copy
                    // is still removed, so plain game data is not left next to the save.
                    File.Delete(file + "dec");
                }
                StaticVars.loading = false;
            }


        }
        /// <summary>
        /// Ends the message loop when one is running, otherwise ends the process.
        /// </summary>
        public static void frm_ButtonquitClicked(object sender, EventArgs e)
        {
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                // Console app
                Environment.Exit(1);
            }
        }


        /// <summary>
        /// Reads the whole input into memory and writes it through a DES encryptor to the output.
        /// Key and IV are both the ASCII bytes of sKey, so sKey must be 8 ASCII characters to give
        /// DES its 64-bit key. Closing the CryptoStream writes the padded final block and closes
        /// the output file stream under it.
        /// </summary>
        public static void EncryptFile(string sInputFilename, string sOutputFilename, string sKey)
        {
            FileStream fsInput = new FileStream(sInputFilename,
               FileMode.Open, FileAccess.Read);
            FileStream fsEncrypted = new FileStream(sOutputFilename,
               FileMode.Create, FileAccess.Write);
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
            ICryptoTransform desencrypt = DES.CreateEncryptor();
            CryptoStream cryptostream = new CryptoStream(fsEncrypted,
               desencrypt, CryptoStreamMode.Write);
            byte[] bytearrayinput = new byte[fsInput.Length];
            fsInput.Read(bytearrayinput, 0, bytearrayinput.Length);
            fsInput.Flush();
            fsInput.Close();
            cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);
            cryptostream.Flush();
            cryptostream.Close();
        }
        /// <summary>
        /// The reverse of EncryptFile, using the same key and IV. The whole plaintext is read as
        /// one string and written to sOutputFilename. A wrong key or a cut-short file raises an
        /// exception from the read, which the load handler catches; the using blocks still close
        /// both files.
        /// </summary>
        public static void DecryptFile(string sInputFilename,
           string sOutputFilename, string sKey)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            //A 64 bit key and IV is required for this provider.
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
            //Set up the streams... They are closed on every path, so a failed decryption leaves
            //no file open.
            using (FileStream fsread = new FileStream(sInputFilename,
               FileMode.Open, FileAccess.Read))
            using (StreamWriter fsDecrypted = new StreamWriter(sOutputFilename))
            {
                ICryptoTransform desdecrypt = DES.CreateDecryptor();
                CryptoStream cryptostreamDecr = new CryptoStream(fsread,
                   desdecrypt,
                   CryptoStreamMode.Read);
                fsDecrypted.Write(new StreamReader(cryptostreamDecr).ReadToEnd());
                fsDecrypted.Flush();
                fsDecrypted.Close();
                fsread.Flush();
                fsread.Close();
            }
        }

        /// <summary>
        /// Shows the text popup modally over sender. showcheckcards is stored in
        /// StaticVars.checkcards before the form is built. The six button events set popupbox1 to
        /// popupbox6, and since ShowDialog returns only after the popup closes, the caller reads
        /// those flags after this method returns.
        /// </summary>
        public static void dopopupbox(LOTRgame sender, bool showcheckcards, Image image, string message, string button1, string button2, string button3, string button4, string button5, string button6)
        {
            StaticVars.checkcards = showcheckcards;

            popupbox frm = new popupbox(sender, showcheckcards, image, message, button1, button2, button3, button4, button5, button6);
            frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            frm.Button1Clicked += new EventHandler(frm_Button1Clicked);
            frm.Button2Clicked += new EventHandler(frm_Button2Clicked);
            frm.Button3Clicked += new EventHandler(frm_Button3Clicked);
            frm.Button4Clicked += new EventHandler(frm_Button4Clicked);
            frm.Button5Clicked += new EventHandler(frm_Button5Clicked);
            frm.Button6Clicked += new EventHandler(frm_Button6Clicked);

            frm.ShowDialog(sender);

            if (frm.StartPosition == FormStartPosition.CenterParent)
            {
                int x = sender.Location.X + (sender.Width - frm.Width) / 2;
                int y = sender.Location.Y + (sender.Height - frm.Height) / 2;
                frm.Location = new System.Drawing.Point(Math.Max(x, 0), Math.Max(y, 0));
            }
        }

        /// <summary>
        /// buttons must hold at least ten labels, used for card buttons 3 to 12; with fewer,
        /// indexing throws before anything is shown. Card buttons 1 and 2 share popupbox1 and
        /// popupbox2 with the text popup.
        /// </summary>
        public static void dopopupboxcards(LOTRgame sender, List<Card> cards, string message, string button1, string button2, string[]buttons)
        {
            popupboxcards frm = new popupboxcards(cards, message, button1, button2, buttons[0], buttons[1], buttons[2], buttons[3], buttons[4], buttons[5], buttons[6], buttons[7], buttons[8], buttons[9]);
            frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            frm.Button1Clicked += new EventHandler(frm_Button1Clicked);
            frm.Button2Clicked += new EventHandler(frm_Button2Clicked);
            frm.Button3Clicked += new EventHandler(frm2_Button3Clicked);
            frm.Button4Clicked += new EventHandler(frm2_Button4Clicked);
            frm.Button5Clicked += new EventHandler(frm2_Button5Clicked);
            frm.Button6Clicked += new EventHandler(frm2_Button6Clicked);
            frm.Button7Clicked += new EventHandler(frm2_Button7Clicked);
            frm.Button8Clicked += new EventHandler(frm2_Button8Clicked);
            frm.Button9Clicked += new EventHandler(frm2_Button9Clicked);
            frm.Button10Clicked += new EventHandler(frm2_Button10Clicked);
            frm.Button11Clicked += new EventHandler(frm2_Button11Clicked);
            frm.Button12Clicked += new EventHandler(frm2_Button12Clicked);

            frm.ShowDialog(sender);

            if (frm.StartPosition == FormStartPosition.CenterParent)
            {
                int x = sender.Location.X + (sender.Width - frm.Width) / 2;
                int y = sender.Location.Y + (sender.Height - frm.Height) / 2;
                frm.Location = new System.Drawing.Point(Math.Max(x, 0), Math.Max(y, 0));
            }
        }

        public static int cardpagenum = 0;
        /// <summary>
        /// Shows the main menu modally. New game and load receive the game form as their argument,
        /// while save and quit receive plain EventArgs.
        /// </summary>
        public static void doLOTRmenu(LOTRgame sender)
        {
            LOTRmenu frm = new LOTRmenu(sender);
            frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            frm.ButtonnewgameClicked += new EventHandler<LOTRgame>(frm_ButtonnewgameClicked);
            frm.ButtonsaveClicked += new EventHandler(frm_ButtonsaveClicked);
            frm.ButtonloadClicked += new EventHandler<LOTRgame>(frm_ButtonloadClicked);
            frm.ButtonquitClicked += new EventHandler(frm_ButtonquitClicked);

            frm.ShowDialog(sender);

            if (frm.StartPosition == FormStartPosition.CenterParent)
            {
                int x = sender.Location.X + (sender.Width - frm.Width) / 2;
                int y = sender.Location.Y + (sender.Height - frm.Height) / 2;
                frm.Location = new System.Drawing.Point(Math.Max(x, 0), Math.Max(y, 0));
            }

        }

        /// <summary>
        /// The rulebook gets only the close handler, so it sets no button flags.
        /// </summary>
        public static void dorulebook(LOTRgame sender)
        {
            rulebook frm = new rulebook();
            frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            frm.ShowDialog(sender);

            if (frm.StartPosition == FormStartPosition.CenterParent)
            {
                int x = sender.Location.X + (sender.Width - frm.Width) / 2;
                int y = sender.Location.Y + (sender.Height - frm.Height) / 2;
                frm.Location = new System.Drawing.Point(Math.Max(x, 0), Math.Max(y, 0));
            }
        }
    }

}
