/*
 * Keeps a fixed table of message texts, each paired with the MessageBox buttons and icon to show
 * it with, keyed by an int id. The table is built lazily: the first call to GetMessage fills the
 * static Hashtable through Add, and later calls only look the id up. The enum names two of the
 * ids, and its values match entries added below, so a caller can cast it to int instead of using
 * the bare number.
 */
using System.Collections;
using System.Windows.Forms;

namespace FifaLibrary09
{
    /// <summary>
    /// The texts and buttons of the messages that the programs show, by id. A text with {0}
    /// takes the string given with the id.
    /// </summary>
    public class FifaMessageTable
    {
        /// <summary>
        /// Each value must equal an id added in GetMessage, or the lookup for it returns null.
        /// </summary>
        public enum eFifaMessageId
        {
            FifaSuccessfeullySelected = 10001,
            Register09_notfound = 10004
        }

        /// <summary>
        /// Holds what a caller passes to MessageBox.Show. The fields are public and the instance is
        /// shared, so changing one changes the message for every later call.
        /// </summary>
        public class FifaMessage
        {
            public string Text;
            public MessageBoxButtons Buttons;
            public MessageBoxIcon Icon;

            public FifaMessage(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                Text = text;
                Buttons = buttons;
                Icon = icon;
            }
        }

        /// <summary>
        /// Null until the first GetMessage call; keyed by boxed int ids.
        /// </summary>
        private static Hashtable s_Messages;

        /// <summary>
        /// Assigning through the indexer means a repeated id replaces the earlier entry instead of
        /// throwing, as Hashtable.Add would.
        /// </summary>
        private static void Add(int id, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            s_Messages[id] = new FifaMessage(text, buttons, icon);
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public static FifaMessage GetMessage(int id)
        {
            // The table is filled only here, on first use; the locals below just shorten the Add
            // calls.
            if (s_Messages == null)
            {
                s_Messages = new Hashtable();
                MessageBoxButtons ok = MessageBoxButtons.OK;
                MessageBoxButtons yesNo = MessageBoxButtons.YesNo;
                MessageBoxButtons okCancel = MessageBoxButtons.OKCancel;
                MessageBoxIcon info = MessageBoxIcon.Information;
                MessageBoxIcon ask = MessageBoxIcon.Question;
                MessageBoxIcon error = MessageBoxIcon.Error;
                Add(1, "Do you want to save the changes?", MessageBoxButtons.YesNoCancel, ask);
                Add(13, "The attributes of this player will be replaced by random values. Continue?", yesNo, ask);
                Add(22, "Do you want to remove the selected sounds?", yesNo, ask);
                Add(23, "Do you want to remove the selected chant reference?", yesNo, ask);
                Add(24, "Do you want to remove this speech?", yesNo, ask);
                Add(1018, "No sound selected.", ok, info);
                Add(1019, "A sound is already being edited.", ok, info);
                Add(1020, "No chant reference selected.", ok, info);
                Add(1021, "Only the speech of a player, a team or a stadium can be cloned or removed.", ok, info);
                Add(1022, "No song selected.", ok, info);
                Add(1030, "Select the .hdr files of the speech to import. The .dat file of each must be in the same folder.", okCancel, info);
                Add(1031, "Select the FIFA 08 speech files to convert. Each file is rewritten in the FIFA 09 format.", okCancel, info);
                Add(2001, "This id is already used by another player.", ok, error);
                Add(2002, "There is no free player id.", ok, error);
                Add(2003, "The player's own head model will be removed. Continue?", yesNo, ask);
                // Ids 5044, 10005 and 20000 have the text {0} alone, so the message shown is
                // entirely the string the caller supplies.
                Add(5044, "{0}", ok, error);
                Add(5045, "There is no sound in the clipboard.", ok, info);
                Add(5048, "Only one sound can be copied to the clipboard.", ok, info);
                Add(5054, "A speech with this name already exists.", ok, error);
                Add(10001, "FIFA 09 successfully opened.", ok, info);
                Add(10004, "FIFA 09 is not installed on this computer.", ok, error);
                Add(10005, "{0}", ok, error);
                Add(10020, "Unable to open audio.big.", ok, error);
                Add(10021, "Unable to open chants.bin.", ok, error);
                Add(10022, "The header is not in the archive.", ok, error);
                Add(10023, "Unable to open the speech archive.", ok, error);
                Add(10024, "Unable to open songlist.bin.", ok, error);
                Add(10025, "The song file is not present.", ok, error);
                Add(10026, "Unable to import the song.", ok, error);
                Add(10033, "The exported wave was not found.", ok, error);
                Add(20000, "{0}", ok, error);
            }
            // The Hashtable indexer yields null for a missing key, and the cast passes that null
            // through.
            return (FifaMessage)s_Messages[id];
        }
    }
}
