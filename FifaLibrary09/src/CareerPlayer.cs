namespace FifaLibrary09
{
    /// <summary>
    /// A player with his career data: the stats of the career_playerstats table and the
    /// contract of the career_playercontract table, each when he has a record there.
    /// </summary>
    public class CareerPlayer : Player
    {
        public bool m_HasStats;
        public bool m_HasContract;

        // career_playerstats
        public int m_appearances;
        public int m_appearancescup;
        public int m_goals;
        public int m_goalscup;
        public int m_assists;
        public int m_assistscup;
        public int m_cleansheets;
        public int m_yellowcards;
        public int m_yellowcardsinternational;
        public bool m_redcards;
        public bool m_redcardsinternational;
        public int m_form;
        public int m_morale;
        public int m_fatigue;
        public int m_injurydaysout;
        public int m_injurytype;

        // career_playercontract
        public int m_contract_status;
        public float m_wage;
        public float m_bonus;
        public int m_bonus_type;
    }
}
