namespace ManagerMaster
{
    /// <summary>
    /// ManagerMaster's own message ids; their texts and buttons live in FifaLibrary09's UserMessage
    /// table under the same numbers.
    /// </summary>
    public class Message
    {
        public enum Id
        {
            UniqueIdProblemPlayers = 2001,
            TooManyPlayers = 2002,
            DoUWantToChangeObjectModel = 2003
        }
    }
}
