namespace FifaLibrary09
{
    /// <summary>
    /// A country of the countries table.
    /// </summary>
    public class Country : IdObject
    {
        public string m_countryname;

        public override string ToString()
        {
            return m_countryname;
        }
    }
}
