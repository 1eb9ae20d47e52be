using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The header (.hdr) of one commentary speech; its samples are in the .dat of the same name.
    /// The name is a radix and a zero-padded id: "pn" a player, "tn" a team, "sn" a stadium's name,
    /// "ln" a league (pn0001 speaks of player 1); any other name is a Generic speech.
    /// 09 layout (little-endian int32): the version 9, the number of samples, then the offset of
    /// each sample in the .dat. The 08 layout is the same without the version word.
    /// </summary>
    public class CommentaryHeader
    {
        private FifaFile m_FifaFile;
        private string m_Name;
        private int[] m_Offsets = new int[0];
        private ETargetType m_TargetType = ETargetType.Generic;
        private int m_TargetId;
        private string m_TargetName;
        private IdObject m_TargetObject;

        /// <summary>
        /// The archived .hdr entry that Save() writes into.
        /// </summary>
        public FifaFile theFifaFile
        {
            get { return m_FifaFile; }
            set { m_FifaFile = value; }
        }
        /// <summary>
        /// The file name without extension.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string HdrFileName
        {
            get { return m_Name + ".hdr"; }
        }
        public string DatFileName
        {
            get { return m_Name + ".dat"; }
        }
        public int NSamples
        {
            get { return m_Offsets.Length; }
        }
        public ETargetType TargetType
        {
            get { return m_TargetType; }
        }
        public int TargetId
        {
            get { return m_TargetId; }
            set { m_TargetId = value; }
        }
        /// <summary>
        /// SetTarget makes it the name, a space and the target's text ("pn0001 Mario Rossi"), or the
        /// name alone when there is no target object.
        /// </summary>
        public string TargetName
        {
            get { return m_TargetName; }
            set { m_TargetName = value; }
        }
        public IdObject TargetObject
        {
            get { return m_TargetObject; }
            set { m_TargetObject = value; }
        }
        /// <summary>
        /// Only the speech of a player, a team or a stadium can be cloned to another one.
        /// </summary>
        public bool IsClonable
        {
            get
            {
                return m_TargetType == ETargetType.Player || m_TargetType == ETargetType.Team
                    || m_TargetType == ETargetType.StadiumName;
            }
        }

        /// <summary>
        /// A header with no samples, not bound to an entry; Rebuild fills it.
        /// </summary>
        public CommentaryHeader(string name)
        {
            m_Name = name;
            m_TargetName = name;
        }

        /// <summary>
        /// Reads a header in the 09 layout from an entry or from a file on disk.
        /// </summary>
        public CommentaryHeader(FifaFile file) : this(Path.GetFileNameWithoutExtension(file.Name))
        {
            m_FifaFile = file;
            BinaryReader r = new BinaryReader(new MemoryStream(file.Data));
            r.ReadInt32();
            LoadOffsets(r);
        }

        private void LoadOffsets(BinaryReader r)
        {
            m_Offsets = new int[r.ReadInt32()];
            for (int i = 0; i < m_Offsets.Length; i++)
                m_Offsets[i] = r.ReadInt32();
        }

        /// <summary>
        /// The name without its trailing digits, "pn" for pn0001.
        /// </summary>
        public string GetNameRadix()
        {
            return m_Name.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
        }

        /// <summary>
        /// The id padded with zeros to as many digits as the name has: 12 gives "0012" for pn0001.
        /// </summary>
        public string IntToPadString(int id)
        {
            return id.ToString().PadLeft(m_Name.Length - GetNameRadix().Length, '0');
        }

        /// <summary>
        /// Finds the target from the name's radix and digits in the list of its kind.
        /// </summary>
        public void SetTarget(IdArrayList leagues, IdArrayList teams, IdArrayList players, IdArrayList stadiums)
        {
            string radix = GetNameRadix();
            IdArrayList list = null;
            m_TargetType = ETargetType.Generic;
            if (radix.Length < m_Name.Length)
            {
                if (radix == "pn") { m_TargetType = ETargetType.Player; list = players; }
                else if (radix == "tn") { m_TargetType = ETargetType.Team; list = teams; }
                else if (radix == "sn") { m_TargetType = ETargetType.StadiumName; list = stadiums; }
                else if (radix == "ln") { m_TargetType = ETargetType.League; list = leagues; }
            }
            m_TargetId = list != null ? int.Parse(m_Name.Substring(radix.Length)) : 0;
            m_TargetObject = list != null ? list.SearchId(m_TargetId) : null;
            m_TargetName = m_TargetObject != null ? m_Name + " " + m_TargetObject.ToString() : m_Name;
        }

        public CommentaryHeader Clone()
        {
            CommentaryHeader header = (CommentaryHeader)MemberwiseClone();
            header.m_Offsets = (int[])m_Offsets.Clone();
            return header;
        }

        /// <summary>
        /// Takes the number of samples and their offsets from the collection as Save lays it out.
        /// </summary>
        public void Rebuild(SoundCollection sounds)
        {
            m_Offsets = new int[sounds.Count];
            int offset = 0;
            for (int i = 0; i < m_Offsets.Length; i++)
            {
                m_Offsets[i] = offset;
                offset += ((Sound)sounds[i]).Size;
            }
        }

        /// <summary>
        /// Writes the header into theFifaFile.
        /// </summary>
        public void Save()
        {
            m_FifaFile.Data = ToBytes();
        }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, ToBytes());
        }

        private byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            w.Write(9);
            w.Write(m_Offsets.Length);
            foreach (int offset in m_Offsets)
                w.Write(offset);
            return stream.ToArray();
        }

        /// <summary>
        /// Rewrites an 08 header file in place in the 09 layout.
        /// </summary>
        public static void ConvertFrom08To09(string fileName)
        {
            CommentaryHeader header = new CommentaryHeader(Path.GetFileNameWithoutExtension(fileName));
            header.LoadOffsets(new BinaryReader(new MemoryStream(File.ReadAllBytes(fileName))));
            header.Save(fileName);
        }

        public override string ToString()
        {
            return m_TargetName;
        }
    }
}
