namespace FifaLibrary09
{
    /// <summary>
    /// The position of each table in the game database. DbFile indexes its arrays with them,
    /// so they are int constants rather than an enum.
    /// </summary>
    public static class TI
    {
        public const int teams = 0;
        public const int international_ids = 1;
        public const int teamwrite = 2;
        public const int teamkits = 3;
        public const int stadiums = 4;
        public const int players = 5;
        public const int career_sponsors = 6;
        public const int referees = 7;
        public const int finalstadiums = 8;
        public const int career_internationals = 9;
        public const int leagues = 10;
        public const int rewards = 11;
        public const int challenges = 12;
        public const int countries = 13;
        public const int teamplayerlinks = 14;
        public const int career_playerstats = 15;
        public const int career_playercontract = 16;

        public const int NTables = 17;
    }
}
