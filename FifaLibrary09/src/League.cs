namespace FifaLibrary09
{
    /// <summary>
    /// A league of the leagues table, with its country.
    /// </summary>
    public class League : IdObject
    {
        public string m_leaguename;
        public int m_countryid;
        public Country m_Country;

        public override string ToString()
        {
            return m_leaguename;
        }
    }
}
