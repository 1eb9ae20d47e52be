namespace FifaLibrary09
{
    /// <summary>
    /// One record of a table. Both arrays are indexed by column: an int column uses IntField,
    /// a string column StringField.
    /// </summary>
    public class Record
    {
        public int[] IntField;
        public string[] StringField;

        public Record(int nColumns)
        {
            IntField = new int[nColumns];
            StringField = new string[nColumns];
        }
    }
}
