using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The descriptor of one table. In the descriptor block it is written as int32 words:
    /// pointer to the table name (absolute, so the first descriptor's first word is the base of
    /// part II), number of records, number of columns, then for each column its type
    /// (c_Integer or c_String), minimum, maximum and the offset of its name in part II.
    /// The names are zero-terminated strings in part II at BasePartII plus their offset.
    /// </summary>
    public class TableDescriptor
    {
        public const int c_Integer = 0;
        public const int c_String = 1;

        private int m_BasePartII;
        private int m_PtrToTableName;
        private string m_TableName;
        private int m_NRecords;
        private int m_NColumns;
        private int[] m_ColumnType;
        private int[] m_MinValues;
        private int[] m_MaxValues;
        private int[] m_PtrToColumnName;
        private string[] m_ColumnName;

        public int BasePartII
        {
            get { return m_BasePartII; }
            set { m_BasePartII = value; }
        }
        public string TableName
        {
            get { return m_TableName; }
        }
        public int NRecords
        {
            get { return m_NRecords; }
            set { m_NRecords = value; }
        }
        public int NColumns
        {
            get { return m_NColumns; }
        }
        public int[] ColumnType
        {
            get { return m_ColumnType; }
        }
        public int[] MinValues
        {
            get { return m_MinValues; }
        }
        public int[] MaxValues
        {
            get { return m_MaxValues; }
        }
        public int[] PtrToColumnName
        {
            get { return m_PtrToColumnName; }
        }
        public string[] ColumnName
        {
            get { return m_ColumnName; }
        }

        public TableDescriptor()
        {
        }

        /// <summary>
        /// A new descriptor with no records. PlaceNames gives its names their part II offsets.
        /// </summary>
        public TableDescriptor(string tableName, string[] columnName, int[] columnType, int[] minValues, int[] maxValues)
        {
            m_TableName = tableName;
            m_NColumns = columnName.Length;
            m_ColumnName = columnName;
            m_ColumnType = columnType;
            m_MinValues = minValues;
            m_MaxValues = maxValues;
            m_PtrToColumnName = new int[m_NColumns];
        }

        /// <summary>
        /// Places the table name and then the column names in part II from offset on, and
        /// returns the offset that follows them.
        /// </summary>
        public int PlaceNames(int offset)
        {
            m_PtrToTableName = offset;
            offset += FifaUtil.StringSize(m_TableName);
            for (int i = 0; i < m_NColumns; i++)
            {
                m_PtrToColumnName[i] = offset;
                offset += FifaUtil.StringSize(m_ColumnName[i]);
            }
            return offset;
        }

        public int GetColumnIndex(string columnName)
        {
            for (int i = 0; i < m_NColumns; i++)
                if (m_ColumnName[i] == columnName) return i;
            return -1;
        }

        /// <summary>
        /// The number of bits that a column takes in a record: 32 for a string offset, else the
        /// bits that MaxValues less MinValues needs.
        /// </summary>
        public int BitWidth(int column)
        {
            if (m_ColumnType[column] == c_String) return 32;
            uint range = (uint)(m_MaxValues[column] - m_MinValues[column]);
            int bits = 0;
            while (bits < 32 && (range >> bits) != 0) bits++;
            return bits;
        }

        public int RecordSize
        {
            get
            {
                int bits = 0;
                for (int i = 0; i < m_NColumns; i++) bits += BitWidth(i);
                return (bits + 7) / 8;
            }
        }

        public void Load(BinaryReader r)
        {
            m_PtrToTableName = r.ReadInt32() - m_BasePartII;
            m_NRecords = r.ReadInt32();
            m_NColumns = r.ReadInt32();
            m_ColumnType = new int[m_NColumns];
            m_MinValues = new int[m_NColumns];
            m_MaxValues = new int[m_NColumns];
            m_PtrToColumnName = new int[m_NColumns];
            m_ColumnName = new string[m_NColumns];
            for (int i = 0; i < m_NColumns; i++)
            {
                m_ColumnType[i] = r.ReadInt32();
                m_MinValues[i] = r.ReadInt32();
                m_MaxValues[i] = r.ReadInt32();
                m_PtrToColumnName[i] = r.ReadInt32();
            }

            long saveCurrPos = r.BaseStream.Position;
            r.BaseStream.Position = m_BasePartII + m_PtrToTableName;
            m_TableName = FifaUtil.ReadNullTerminatedString(r);
            for (int i = 0; i < m_NColumns; i++)
            {
                r.BaseStream.Position = m_BasePartII + m_PtrToColumnName[i];
                m_ColumnName[i] = FifaUtil.ReadNullTerminatedString(r);
            }
            r.BaseStream.Position = saveCurrPos;
        }

        public void Save(BinaryWriter w)
        {
            w.Write(m_BasePartII + m_PtrToTableName);
            w.Write(m_NRecords);
            w.Write(m_NColumns);
            for (int i = 0; i < m_NColumns; i++)
            {
                w.Write(m_ColumnType[i]);
                w.Write(m_MinValues[i]);
                w.Write(m_MaxValues[i]);
                w.Write(m_PtrToColumnName[i]);
            }

            long saveCurrPos = w.BaseStream.Position;
            w.BaseStream.Position = m_BasePartII + m_PtrToTableName;
            FifaUtil.WriteNullTerminatedString(w, m_TableName);
            for (int i = 0; i < m_NColumns; i++)
            {
                w.BaseStream.Position = m_BasePartII + m_PtrToColumnName[i];
                FifaUtil.WriteNullTerminatedString(w, m_ColumnName[i]);
            }
            w.BaseStream.Position = saveCurrPos;
        }

        /// <summary>
        /// The bytes of this descriptor in the descriptor block.
        /// </summary>
        public int Size
        {
            get { return 12 + 16 * m_NColumns; }
        }
    }
}
