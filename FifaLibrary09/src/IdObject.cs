namespace FifaLibrary09
{
    /// <summary>
    /// An object of the game known by its numeric id.
    /// </summary>
    public class IdObject
    {
        private int m_Id;
        private Record m_Record;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public IdObject()
        {
        }

        public IdObject(int id)
        {
            m_Id = id;
        }

        /// <summary>
        /// Takes the fields and the id from a record of the table; the record is kept, so that
        /// Save writes back into it and the columns with no field stay as they were.
        /// </summary>
        public void Load(Table table, Record record, string idColumn)
        {
            m_Record = record;
            table.ReadFields(record, this);
            m_Id = record.IntField[table.GetColumnIndex(idColumn)];
        }

        /// <summary>
        /// Writes the fields and the id into the record (a new one for a new object) and returns
        /// it.
        /// </summary>
        public Record Save(Table table, string idColumn)
        {
            if (m_Record == null) m_Record = table.NewRecord();
            table.WriteFields(m_Record, this);
            m_Record.IntField[table.GetColumnIndex(idColumn)] = m_Id;
            return m_Record;
        }

        /// <summary>
        /// Objects of one type with one id are the same object of the game, also when the lists
        /// were loaded again since (the combos still hold the objects of the last load).
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && ((IdObject)obj).m_Id == m_Id;
        }

        public override int GetHashCode()
        {
            return m_Id;
        }

        /// <summary>
        /// Whether the object passes a filter of the pick-up lists whose chosen value is value;
        /// by default only the value itself passes.
        /// </summary>
        public virtual bool MatchFilter(IdObject value)
        {
            return value == this;
        }

        /// <summary>
        /// A copy whose record is a copy too, so that both can be saved.
        /// </summary>
        public virtual IdObject Clone()
        {
            IdObject clone = (IdObject)MemberwiseClone();
            if (m_Record != null)
            {
                clone.m_Record = new Record(m_Record.IntField.Length);
                m_Record.IntField.CopyTo(clone.m_Record.IntField, 0);
                m_Record.StringField.CopyTo(clone.m_Record.StringField, 0);
            }
            return clone;
        }
    }
}
