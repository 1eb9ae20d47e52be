namespace FifaLibrary09
{
    /// <summary>
    /// A stadium of the stadiums table.
    /// </summary>
    public class Stadium : IdObject
    {
        public string m_stadiumname;

        public override string ToString()
        {
            return m_stadiumname;
        }
    }
}
