namespace FifaLibrary09
{
    /// <summary>
    /// An id with a text, shown by the lists and the combos as that text.
    /// </summary>
    public class IdString : IdObject
    {
        private string m_String;

        public IdString(int id, string s) : base(id)
        {
            m_String = s;
        }

        public override string ToString()
        {
            return m_String;
        }
    }
}
