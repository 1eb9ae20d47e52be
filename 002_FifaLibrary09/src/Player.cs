using System;

namespace FifaLibrary09
{
    /// <summary>
    /// A player of the players table. Each public field m_xxx is the column xxx of his record;
    /// the objects (m_Country, his teams, the would-sign teams) are linked by FifaEnvironment
    /// after the lists are loaded.
    /// </summary>
    public class Player : IdObject
    {
        public enum ePlayerHeadType
        {
            Generic = 0,
            Specific = 1
        }

        // identity and body
        public int m_assetid;
        public string m_firstname = "";
        public string m_surname = "";
        public string m_jerseyname = "";
        public DateTime m_birthdate = new DateTime(1990, 1, 1);
        public int m_height = 180;
        public int m_weight = 75;
        public int m_nationality;
        public int m_preferredfoot;
        public int m_preferredposition1;
        public int m_bodytypecode;
        public int m_bodysizecode_unused;
        public int m_legs;
        public int m_socks;
        public int m_jerseysleevelengthcode;
        public int m_sleevelength_unused;
        public int m_accessoryid1;
        public int m_accessoryid2;
        public int m_accessoryid3;
        public int m_accessoryid4;
        public int m_accessoryid5;
        public int m_accessorycolor1;
        public int m_accessorycolor2;
        public int m_accessorycolor3;
        public int m_accessorycolor4;
        public int m_accessorycolor5;
        public int m_shoetypecode;
        public int m_shoecolorcode1;
        public int m_weakfootability = 3;

        // appearance
        public int m_headtypecode;
        public int m_hairtypecode;
        public int m_haircolorcode;
        public int m_hairtypegeometrycode;
        public int m_lowmedhairtypeid;
        public int m_facialhairtypecode;
        public int m_facialhaircolorcode;
        public int m_sideburnscode;
        public int m_skintypecode;
        public int m_skintonecode;
        public int m_facetonecode;
        public int m_eyecolorid = 1;
        public int m_eyecolorcode_unused;

        // attributes, 1..99
        public int m_gkpositioning = 50;
        public int m_gkdiving = 50;
        public int m_handling = 50;
        public int m_reflexes = 50;
        public int m_heading = 50;
        public int m_aggression = 50;
        public int m_tackling = 50;
        public int m_marking = 50;
        public int m_shortpassing = 50;
        public int m_longpassing = 50;
        public int m_crossing = 50;
        public int m_ballcontrol = 50;
        public int m_finishing = 50;
        public int m_shotpower = 50;
        public int m_longshotaccuracy = 50;
        public int m_freekicks = 50;
        public int m_dribbling = 50;
        public int m_acceleration = 50;
        public int m_sprintspeed = 50;
        public int m_stamina = 50;
        public int m_strength = 50;
        public int m_reactions = 50;
        public int m_tacticalawareness = 50;
        public int m_potential = 50;
        public int m_playercomposure = 50;
        public int m_positioning = 50;
        public int m_overallrating = 50;

        // traits
        public bool m_flexibility;
        public bool m_highclubidentification;
        public bool m_hightrainingworkrate;
        public bool m_leadership;
        public bool m_mediadarling;
        public bool m_adaptability;
        public bool m_fansfavourite;
        public bool m_ambition;
        public bool m_inflexible;
        public bool m_lowclubidentification;
        public bool m_lowtrainingworkrate;
        public bool m_lowconcentration;
        public bool m_scandalprone;
        public bool m_injuryprone;
        public bool m_rushesoutofgoals;
        public bool m_staysongoalline;
        public bool m_puncher;
        public bool m_pushesforcorners;
        public bool m_selfish;
        public bool m_longshottaker;
        public bool m_diver;
        public bool m_holdsup;
        public bool m_earlycrosser;
        public bool m_latecrosser;
        public bool m_playmaker;
        public bool m_onetimepasser;
        public bool m_longthrows;
        public bool m_technicaldribbler;
        public bool m_comesforcrosses;
        public bool m_divesintotackles;

        // character
        public int m_retirementage = 35;
        public int m_celebration;
        public int m_learningspeed;
        public int m_playingstyle;
        public int m_internationalreputation = 1;
        public int m_developmenttypecode = 1;
        public int m_developmentstylecode = 1;
        public int m_wouldsignfor;
        public int m_wouldnotsignfor;

        // links
        public Country m_Country;
        public TeamList m_PlayingForTeams = new TeamList();
        public Team m_WouldSignTeam;
        public Team m_WouldNotSignTeam;

        public override string ToString()
        {
            return m_firstname + " " + m_surname;
        }

        public bool IsPlayingFor(Team team)
        {
            return m_PlayingForTeams.Contains(team);
        }

        /// <summary>
        /// A copy that plays for no team; the caller gives it its id.
        /// </summary>
        public override IdObject Clone()
        {
            Player clone = (Player)base.Clone();
            clone.m_PlayingForTeams = new TeamList();
            return clone;
        }

        /// <summary>
        /// The attribute columns of the five groups: 0 goalkeeper, 1 defensive, 2 midfielder,
        /// 3 attacking, 4 physical and generic.
        /// </summary>
        private static string[][] s_AttributeGroups = {
            new string[] { "m_gkpositioning", "m_gkdiving", "m_handling", "m_reflexes" },
            new string[] { "m_heading", "m_aggression", "m_tackling", "m_marking" },
            new string[] { "m_shortpassing", "m_longpassing", "m_crossing", "m_ballcontrol" },
            new string[] { "m_finishing", "m_shotpower", "m_longshotaccuracy", "m_freekicks", "m_dribbling" },
            new string[] { "m_acceleration", "m_sprintspeed", "m_stamina", "m_strength", "m_reactions",
                           "m_tacticalawareness", "m_potential", "m_playercomposure", "m_positioning" } };

        /// <summary>
        /// The rounded mean of the attributes of a group (see s_AttributeGroups).
        /// </summary>
        public int ComputeMeanAttributes(int group)
        {
            string[] attributes = s_AttributeGroups[group];
            int sum = 0;
            foreach (string name in attributes) sum += (int)typeof(Player).GetField(name).GetValue(this);
            return (sum + attributes.Length / 2) / attributes.Length;
        }

        /// <summary>
        /// The mean of the group means that count for his role: goalkeeper and physical for a
        /// goalkeeper (position 0), the other four groups for anyone else.
        /// </summary>
        public int GetAverageRoleAttribute()
        {
            if (m_preferredposition1 == 0)
                return (ComputeMeanAttributes(0) + ComputeMeanAttributes(4) + 1) / 2;
            int sum = 0;
            for (int group = 1; group <= 4; group++) sum += ComputeMeanAttributes(group);
            return (sum + 2) / 4;
        }

        private static Random s_Random = new Random();

        /// <summary>
        /// Gives every attribute of the groups a random value around the level's mean: level 0
        /// (poor) is about 40 and each level adds 8, up to 88 for level 6 (superstar). The
        /// overall rating becomes the average role attribute.
        /// </summary>
        public void RandomizeAttributes(int level)
        {
            int mean = 40 + 8 * level;
            foreach (string[] group in s_AttributeGroups)
            {
                foreach (string name in group)
                {
                    int value = mean + s_Random.Next(-8, 9);
                    typeof(Player).GetField(name).SetValue(this, value < 1 ? 1 : (value > 99 ? 99 : value));
                }
            }
            m_overallrating = GetAverageRoleAttribute();
        }
    }
}
