namespace FifaLibrary09
{
    /// <summary>
    /// The players of the database (CareerPlayers), in order of id. Ids run from 1 to MaxId,
    /// the maximum of the playerid column.
    /// </summary>
    public class PlayerList : IdArrayList
    {
        private int m_MaxId;

        public int MaxId
        {
            get { return m_MaxId; }
            set { m_MaxId = value; }
        }

        /// <summary>
        /// The lowest free id, or -1 when every id is taken.
        /// </summary>
        public int GetNewId()
        {
            return GetNewId(m_MaxId);
        }

        /// <summary>
        /// Adds a new player with the lowest free id; null when no id is free.
        /// </summary>
        public IdObject CreateNewId()
        {
            CareerPlayer player = new CareerPlayer();
            player.m_firstname = "New";
            player.m_surname = "Player";
            return AddWithNewId(player);
        }

        /// <summary>
        /// Adds a copy of the player with the lowest free id; null when no id is free.
        /// </summary>
        public IdObject CloneId(Player player)
        {
            return AddWithNewId((Player)player.Clone());
        }

        private IdObject AddWithNewId(Player player)
        {
            int id = GetNewId();
            if (id < 0) return null;
            player.Id = id;
            player.m_assetid = id;
            InsertId(player);
            return player;
        }

        public void DeletePlayer(Player player)
        {
            Remove(player);
        }
    }
}
