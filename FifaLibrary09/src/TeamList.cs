namespace FifaLibrary09
{
    /// <summary>
    /// The teams a player plays for, or the list of all teams.
    /// </summary>
    public class TeamList : IdArrayList
    {
    }
}
