namespace FifaLibrary09
{
    /// <summary>
    /// The countries, in order of id.
    /// </summary>
    public class CountryList : IdArrayList
    {
        /// <summary>
        /// Returns null when no country has that id.
        /// </summary>
        public Country SearchCountry(int countryId)
        {
            return (Country)SearchId(countryId);
        }
    }
}
