namespace FifaLibrary09
{
    /// <summary>
    /// The language database: a database file whose table "language" holds the strings of the
    /// game by id (columns stringid and stringtext). The long role names and the playing styles
    /// are the strings from c_RoleLongBase and c_PlayingStyleBase on.
    /// </summary>
    public class Language
    {
        public const int c_RoleLongBase = 3000;
        public const int c_PlayingStyleBase = 3100;

        private DbFile m_LangDb;
        private System.Collections.Hashtable m_Strings = new System.Collections.Hashtable();

        public DbFile LangDb
        {
            get { return m_LangDb; }
        }

        public Language(DbFile langDb)
        {
            m_LangDb = langDb;
            Table table = langDb.Table[langDb.GetTableIndex("language")];
            int idColumn = table.GetColumnIndex("stringid");
            int textColumn = table.GetColumnIndex("stringtext");
            foreach (Record record in table.Records)
                m_Strings[record.IntField[idColumn]] = record.StringField[textColumn];
        }

        /// <summary>
        /// Returns an empty string for an id with no string.
        /// </summary>
        public string GetString(int id)
        {
            string s = (string)m_Strings[id];
            return s == null ? "" : s;
        }

        public string GetRoleLongString(int role)
        {
            return GetString(c_RoleLongBase + role);
        }

        public string GetPlayingStyleString(int style)
        {
            return GetString(c_PlayingStyleBase + style);
        }
    }
}
