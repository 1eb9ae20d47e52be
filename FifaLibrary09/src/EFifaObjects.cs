namespace FifaLibrary09
{
    /// <summary>
    /// The lists that FifaEnvironment.LoadLists loads, as flags: 31 loads the five lists, the
    /// players as plain Players; with Career they are CareerPlayers with their stats and
    /// contracts.
    /// </summary>
    [System.Flags]
    public enum EFifaObjects
    {
        Countries = 1,
        Leagues = 2,
        Stadiums = 4,
        Teams = 8,
        Players = 16,
        Career = 32
    }
}
