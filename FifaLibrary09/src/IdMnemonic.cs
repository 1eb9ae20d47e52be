using System.Collections;
using System.Windows.Forms;

namespace FifaLibrary09
{
    /// <summary>
    /// A table from ids to their texts, kept in the order they are added.
    /// </summary>
    public class IdMnemonic
    {
        private ArrayList m_Ids;
        private ArrayList m_Mnemonics;

        public IdMnemonic(int capacity)
        {
            m_Ids = new ArrayList(capacity);
            m_Mnemonics = new ArrayList(capacity);
        }

        public void Add(int id, string mnemonic)
        {
            m_Ids.Add(id);
            m_Mnemonics.Add(mnemonic);
        }

        /// <summary>
        /// Returns -1 when no id has that text.
        /// </summary>
        public int GetId(string mnemonic)
        {
            int index = m_Mnemonics.IndexOf(mnemonic);
            return index >= 0 ? (int)m_Ids[index] : -1;
        }

        /// <summary>
        /// Returns null when the id is not in the table.
        /// </summary>
        public string GetMnemonic(int id)
        {
            int index = m_Ids.IndexOf(id);
            return index >= 0 ? (string)m_Mnemonics[index] : null;
        }

        /// <summary>
        /// Fills the combo with the texts, in the order they were added.
        /// </summary>
        public void InitializeCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.AddRange(m_Mnemonics.ToArray());
        }
    }
}
