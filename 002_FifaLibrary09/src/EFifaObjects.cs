namespace FifaLibrary09
{
    /// <summary>
    /// The lists that FifaEnvironment.LoadLists loads, as flags: 31 loads them all.
    /// </summary>
    [System.Flags]
    public enum EFifaObjects
    {
        Countries = 1,
        Leagues = 2,
        Stadiums = 4,
        Teams = 8,
        Players = 16
    }
}
