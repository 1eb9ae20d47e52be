namespace FifaLibrary09
{
    /// <summary>
    /// A team of the teams table, with its country and its players (the teamplayerlinks table).
    /// </summary>
    public class Team : IdObject
    {
        public string m_teamname;
        public int m_countryid;
        public Country m_Country;
        public IdArrayList m_Players = new IdArrayList();

        /// <summary>
        /// The logo archived as logo_TEAMID.fsh, or null when there is none.
        /// </summary>
        public System.Drawing.Bitmap GetGameLogo()
        {
            return Player.GetFshBitmap("logo_" + Id.ToString() + ".fsh");
        }

        public override string ToString()
        {
            return m_teamname;
        }

        public void AddTeamPlayer(Player player)
        {
            m_Players.InsertId(player);
            player.m_PlayingForTeams.InsertId(this);
        }

        /// <summary>
        /// Removes the player from the team and the team from the player's teams.
        /// </summary>
        public void RemoveTeamPlayer(Player player)
        {
            m_Players.Remove(player);
            player.m_PlayingForTeams.Remove(this);
        }
    }
}
