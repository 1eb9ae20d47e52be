using System.IO;
using System.Windows.Forms;

namespace FifaLibrary09
{
    /// <summary>
    /// What a chant is bound to; Id is a team, region, player or league id accordingly.
    /// </summary>
    public enum EChantType
    {
        Team = 1,
        Region = 2,
        Player = 3,
        League = 4
    }

    /// <summary>
    /// When the crowd sings a chant. The names are the texts SoundMaster shows.
    /// </summary>
    public enum EChantEvent
    {
        Generic = 0x00,
        Team_Celebration = 0x02,
        Leading_1_Goal = 0x03,
        Speaker = 0x06,
        Motivational = 0x07,
        Vs_Generic_Opponent = 0x08,
        Vs_Specific_Opponent = 0x09,
        Leading_3_Goals = 0x0A,
        Leading_2_Goals = 0x0B,
        Goal_Celebration = 0x0C,
        Player_Celebration = 0x0D,
        Background = 0x0E,
        Gloating_Opponent = 0x0F,
        Anthem = 0x10,
        Music = 0x11
    }

    /// <summary>
    /// One chant reference of chants.bin: the chant's .asf name without extension, its type, the
    /// id of what it is bound to and its event. Record layout (little-endian): the name as a
    /// zero-terminated string, then type, id and event as int32.
    /// </summary>
    public class ChantHeader
    {
        private string m_Name = "";
        private EChantType m_ChantType = EChantType.Team;
        private int m_Id;
        private EChantEvent m_Event = EChantEvent.Generic;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public EChantType ChantType
        {
            get { return m_ChantType; }
            set { m_ChantType = value; }
        }
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public EChantEvent Event
        {
            get { return m_Event; }
            set { m_Event = value; }
        }

        /// <summary>
        /// A new reference: no name, a generic team chant with id 0.
        /// </summary>
        public ChantHeader()
        {
        }

        public ChantHeader(ChantHeader header)
        {
            m_Name = header.m_Name;
            m_ChantType = header.m_ChantType;
            m_Id = header.m_Id;
            m_Event = header.m_Event;
        }

        public ChantHeader(BinaryReader r)
        {
            m_Name = FifaUtil.ReadNullTerminatedString(r);
            m_ChantType = (EChantType)r.ReadInt32();
            m_Id = r.ReadInt32();
            m_Event = (EChantEvent)r.ReadInt32();
        }

        public void Save(BinaryWriter w)
        {
            FifaUtil.WriteNullTerminatedString(w, m_Name);
            w.Write((int)m_ChantType);
            w.Write(m_Id);
            w.Write((int)m_Event);
        }

        /// <summary>
        /// A row of name, type, id and event, with this header as Tag. The id column holds the
        /// plain integer so that it sorts as a number.
        /// </summary>
        public ListViewItem ConvertToListViewItem()
        {
            ListViewItem item = new ListViewItem(new string[]
                { m_Name, m_ChantType.ToString(), m_Id.ToString(), m_Event.ToString() });
            item.Tag = this;
            return item;
        }
    }
}
