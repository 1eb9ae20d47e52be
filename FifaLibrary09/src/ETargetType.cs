namespace FifaLibrary09
{
    /// <summary>
    /// What a commentary speech names, told by the radix of its file name (see
    /// CommentaryHeader.SetTarget). All stands for every kind in the filters. The main form calls
    /// a stadium's speech StadiumName and the clone and patch code call it Stadium: both names
    /// stand for one value.
    /// </summary>
    public enum ETargetType
    {
        All,
        Player,
        Team,
        Stadium,
        StadiumName = Stadium,
        League,
        Generic
    }
}
