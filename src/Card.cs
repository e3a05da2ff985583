using System;
using System.Linq;

namespace LOTRgame
{
    /// <summary>
    /// Card class. Defines all the properties of an Adventure or Hobbit card.
    /// Colour can be - white, grey, yellow
    /// Type can be   - joker, hiding, fighting, friendship, travelling
    /// Num is the abilty of cards to be used, 0 = free, 1 = 2 for 1, 2 = 3 for 2
    /// imagename is name of card as resource, name is displayname (for all yellow cards name is the same as imagename without extensions)
    /// </summary>
    public class Card
    {
        /// <summary>
        /// imagename is set only by the constructors that take an image name or by setIName.
        /// Otherwise it stays null.
        /// </summary>
        private string colour;
        private string type;
        private int num;
        private string name;
        private string imagename;

        /// <summary>
        /// Initialises a default card with the default values
        /// </summary>
        public Card()
        {
            // This default card is the placeholder that SpecialDeck returns for an out-of-range
            // position and writes into cleared decks. These marker values must stay distinct from
            // real colours and types.
            this.colour = "defaultcolour";
            this.type = "defaulttype";
            this.num = 0;
            this.name = "";
        }
        /// <summary>
        /// Initialises a card with the given colour and type with default num and name.
        /// </summary>
        /// <param name="col">Colour of card</param>
        /// <param name="ctype">Type of card</param>
        public Card(string col, string ctype)
        {
            this.colour = col;
            this.type = ctype;
            // Num defaults to 1 here, unlike the parameterless constructor, which uses 0.
            this.num = 1;
            this.name = "";
        }
        /// <summary>
        /// Initialises a card with given colour, type and imagename with default num and name
        /// </summary>
        /// <param name="col">Colour of card</param>
        /// <param name="ctype">Type of card</param>
        /// <param name="iname">Image name of card</param>
        public Card(string col, string ctype, string iname)
        {
            this.colour = col;
            this.type = ctype;
            this.num = 1;
            this.name = "";
            this.imagename = iname;
        }
        /// <summary>
        /// Initialises a card with given colour, type and num and default name.
        /// </summary>
        /// <param name="col">Colour of card</param>
        /// <param name="ctype">Type of card</param>
        /// <param name="cnum">Usage of card</param>
        public Card(string col, string ctype, int cnum)
        {
            this.colour = col;
            this.type = ctype;
            this.num = cnum;
            this.name = "";
        }
        /// <summary>
        /// Initialises a card with given parameters.
        /// </summary>
        /// <param name="col">Colour of card</param>
        /// <param name="ctype">Type of card</param>
        /// <param name="cnum">Usage of card</param>
        /// <param name="cname">Display name of card</param>
        /// <param name="iname">Image name of card</param>
        public Card(string col, string ctype, int cnum, string cname, string iname)
        {
            this.colour = col;
            this.type = ctype;
            this.num = cnum;
            this.name = cname;
            this.imagename = iname;
        }
        /// <summary>
        /// Allows the colour of the card to be changed.
        /// </summary>
        /// <param name="col">New colour of card</param>
        public void setColour(string col)
        {
            this.colour = col;
        }
        /// <summary>
        /// Allows the type of card to be changed.
        /// </summary>
        /// <param name="ctype">New type of card</param>
        public void setType(string ctype)
        {
            this.type = ctype;
        }
        /// <summary>
        /// Allows the num (usage) of a card to be changed.
        /// </summary>
        /// <param name="cnum">New usage of card</param>
        public void setNum(int cnum)
        {
            this.num = cnum;
        }
        /// <summary>
        /// Allows the display name to be changed.
        /// </summary>
        /// <param name="cname">New name of card</param>
        public void setName(string cname)
        {
            this.name = cname;
        }
        /// <summary>
        /// Allows the image name to be changed.
        /// </summary>
        /// <param name="cname">New name of image</param>
        public void setIName(string cname)
        {
            this.imagename = cname;
        }
        /// <summary>
        /// Get the colour.
        /// </summary>
        /// <returns>Colour of card</returns>
        public string getColour()
        {
            return this.colour;
        }
        /// <summary>
        /// Get the type.
        /// </summary>
        /// <returns>Type of card</returns>
        public string getType()
        {
            return this.type;
        }
        /// <summary>
        /// Get the usage.
        /// </summary>
        /// <returns>Usage of card</returns>
        public int getNum()
        {
            return this.num;
        }
        /// <summary>
        /// Get the display name.
        /// </summary>
        /// <returns>Name of card</returns>
        public string getName()
        {
            return this.name;
        }
        /// <summary>
        /// Get the image name.
        /// </summary>
        /// <returns>Image name of card</returns>
        public string getIName()
        {
            return this.imagename;
        }

        /// <summary>
        /// Used by the Save and Load functions to store/load the data in a string format.
        /// </summary>
        /// <returns>Returns card information as a string</returns>
        public string getString()
        {
            // Fields are joined by commas in the order loadData reads them back, so no field may
            // contain a comma. A null imagename is written as an empty field. Example: new
            // Card("white", "joker", "hcard_w_j") gives "white,joker,1,,hcard_w_j".
            return this.colour + "," + this.type + "," + this.num + "," + this.name + "," + this.imagename;
        }

        /// <summary>
        /// Assigns the card properties given from loading a game.
        /// </summary>
        /// <param name="c">Loaded string to be split into it's parts.</param>
        internal void loadData(string c)
        {
            // Expects at least five parts. Fewer throws IndexOutOfRangeException, extra parts are
            // ignored, and a non-numeric third part throws FormatException. An empty image name
            // loads back as an empty string, not null.
            string[] rc = c.Split(',');
            this.colour = rc[0];
            this.type = rc[1];
            this.num = Convert.ToInt32(rc[2]);
            this.name = rc[3];
            this.imagename = rc[4];
        }
    }
}
