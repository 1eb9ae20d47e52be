using System;
using System.Data;
using System.IO;
using System.Reflection;

namespace FifaLibrary09
{
    /// <summary>
    /// The records of one table. A record is a bit stream, low bit first, of its columns in
    /// order: an int column takes the bits that its descriptor's maximum less minimum needs and
    /// stores the value less the minimum; a string column takes 32 bits, the file offset of its
    /// zero-terminated string in the string area. Each record starts on a byte.
    /// </summary>
    public class Table
    {
        private TableDescriptor m_TableDescriptor;
        private Record[] m_Records = new Record[0];

        public TableDescriptor TableDescriptor
        {
            get { return m_TableDescriptor; }
        }
        public int NRecords
        {
            get { return m_TableDescriptor.NRecords; }
        }
        /// <summary>
        /// Setting the records also sets the number of records of the descriptor.
        /// </summary>
        public Record[] Records
        {
            get { return m_Records; }
            set
            {
                m_Records = value;
                m_TableDescriptor.NRecords = value.Length;
            }
        }
        public int Size
        {
            get { return m_TableDescriptor.NRecords * m_TableDescriptor.RecordSize; }
        }

        public Table(TableDescriptor tableDescriptor)
        {
            m_TableDescriptor = tableDescriptor;
        }

        public int GetColumnIndex(string columnName)
        {
            return m_TableDescriptor.GetColumnIndex(columnName);
        }

        /// <summary>
        /// Reads the records at ptr and leaves the stream where the next table starts. Returns
        /// false when a value exceeds its column's maximum or a string lies outside the file.
        /// </summary>
        public bool Load(BinaryReader r, int ptr)
        {
            bool correct = true;
            int nColumns = m_TableDescriptor.NColumns;
            int recordSize = m_TableDescriptor.RecordSize;
            long length = r.BaseStream.Length;
            m_Records = new Record[m_TableDescriptor.NRecords];
            r.BaseStream.Position = ptr;
            byte[] bytes = r.ReadBytes(Size);
            for (int i = 0; i < m_Records.Length; i++)
            {
                Record record = new Record(nColumns);
                int bit = i * recordSize * 8;
                for (int c = 0; c < nColumns; c++)
                {
                    int width = m_TableDescriptor.BitWidth(c);
                    uint raw = 0;
                    for (int b = 0; b < width; b++, bit++)
                        if ((bytes[bit >> 3] & (1 << (bit & 7))) != 0) raw |= 1u << b;
                    if (m_TableDescriptor.ColumnType[c] == TableDescriptor.c_String)
                    {
                        if (raw >= length)
                        {
                            correct = false;
                            continue;
                        }
                        r.BaseStream.Position = raw;
                        record.StringField[c] = FifaUtil.ReadNullTerminatedString(r);
                    }
                    else
                    {
                        record.IntField[c] = (int)(raw + (uint)m_TableDescriptor.MinValues[c]);
                        if (record.IntField[c] > m_TableDescriptor.MaxValues[c]) correct = false;
                    }
                }
                m_Records[i] = record;
            }
            r.BaseStream.Position = FifaUtil.RoundUp4(ptr + Size);
            return correct;
        }

        /// <summary>
        /// Writes the records at ptr and their strings from stringOffset on, and returns the next
        /// free string offset.
        /// </summary>
        public int Save(BinaryWriter w, int ptr, int stringOffset)
        {
            int nColumns = m_TableDescriptor.NColumns;
            int recordSize = m_TableDescriptor.RecordSize;
            byte[] bytes = new byte[Size];
            for (int i = 0; i < m_Records.Length; i++)
            {
                Record record = m_Records[i];
                int bit = i * recordSize * 8;
                for (int c = 0; c < nColumns; c++)
                {
                    int width = m_TableDescriptor.BitWidth(c);
                    uint raw;
                    if (m_TableDescriptor.ColumnType[c] == TableDescriptor.c_String)
                    {
                        raw = (uint)stringOffset;
                        w.BaseStream.Position = stringOffset;
                        FifaUtil.WriteNullTerminatedString(w, record.StringField[c]);
                        stringOffset += FifaUtil.StringSize(record.StringField[c]);
                    }
                    else
                    {
                        raw = (uint)(record.IntField[c] - m_TableDescriptor.MinValues[c]);
                    }
                    for (int b = 0; b < width; b++, bit++)
                        if ((raw & (1u << b)) != 0) bytes[bit >> 3] |= (byte)(1 << (bit & 7));
                }
            }
            w.BaseStream.Position = ptr;
            w.Write(bytes);
            return stringOffset;
        }

        /// <summary>
        /// One DataColumn per column, named after it, and one row per record in the same order.
        /// </summary>
        public DataTable ConvertToDataTable()
        {
            DataTable dataTable = new DataTable(m_TableDescriptor.TableName);
            for (int c = 0; c < m_TableDescriptor.NColumns; c++)
            {
                Type type = m_TableDescriptor.ColumnType[c] == TableDescriptor.c_String ? typeof(string) : typeof(int);
                dataTable.Columns.Add(m_TableDescriptor.ColumnName[c], type);
            }
            foreach (Record record in m_Records)
            {
                object[] values = new object[m_TableDescriptor.NColumns];
                for (int c = 0; c < values.Length; c++)
                {
                    if (m_TableDescriptor.ColumnType[c] == TableDescriptor.c_String)
                        values[c] = record.StringField[c];
                    else
                        values[c] = record.IntField[c];
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }

        /// <summary>
        /// Rebuilds the records from the rows, matching the columns by position.
        /// </summary>
        public void ConvertFromDataTable(DataTable dataTable)
        {
            int nColumns = m_TableDescriptor.NColumns;
            Record[] records = new Record[dataTable.Rows.Count];
            for (int i = 0; i < records.Length; i++)
            {
                DataRow row = dataTable.Rows[i];
                records[i] = new Record(nColumns);
                for (int c = 0; c < nColumns; c++)
                {
                    if (m_TableDescriptor.ColumnType[c] == TableDescriptor.c_String)
                        records[i].StringField[c] = row.IsNull(c) ? "" : (string)row[c];
                    else
                        records[i].IntField[c] = row.IsNull(c) ? 0 : Convert.ToInt32(row[c]);
                }
            }
            Records = records;
        }

        /// <summary>
        /// The day that a date column counts from.
        /// </summary>
        public static readonly DateTime c_BaseDate = new DateTime(1582, 10, 15);

        /// <summary>
        /// Copies each column of the record into the field of obj named "m_" plus the column
        /// name, where obj has one: int, bool (not 0), float, string, or DateTime (days from
        /// c_BaseDate).
        /// </summary>
        public void ReadFields(Record record, object obj)
        {
            for (int c = 0; c < m_TableDescriptor.NColumns; c++)
            {
                FieldInfo field = obj.GetType().GetField("m_" + m_TableDescriptor.ColumnName[c]);
                if (field == null) continue;
                int value = record.IntField[c];
                if (field.FieldType == typeof(string)) field.SetValue(obj, record.StringField[c]);
                else if (field.FieldType == typeof(bool)) field.SetValue(obj, value != 0);
                else if (field.FieldType == typeof(float)) field.SetValue(obj, (float)value);
                else if (field.FieldType == typeof(DateTime)) field.SetValue(obj, c_BaseDate.AddDays(value));
                else field.SetValue(obj, value);
            }
        }

        /// <summary>
        /// The reverse of ReadFields: writes obj's fields into the columns of the record.
        /// </summary>
        public void WriteFields(Record record, object obj)
        {
            for (int c = 0; c < m_TableDescriptor.NColumns; c++)
            {
                FieldInfo field = obj.GetType().GetField("m_" + m_TableDescriptor.ColumnName[c]);
                if (field == null) continue;
                object value = field.GetValue(obj);
                if (value is string) record.StringField[c] = (string)value;
                else if (value is bool) record.IntField[c] = (bool)value ? 1 : 0;
                else if (value is float) record.IntField[c] = (int)(float)value;
                else if (value is DateTime) record.IntField[c] = ((DateTime)value - c_BaseDate).Days;
                else if (value is int) record.IntField[c] = (int)value;
            }
        }

        /// <summary>
        /// A new record with every int column at its minimum and every string empty.
        /// </summary>
        public Record NewRecord()
        {
            Record record = new Record(m_TableDescriptor.NColumns);
            for (int c = 0; c < m_TableDescriptor.NColumns; c++)
            {
                record.IntField[c] = m_TableDescriptor.MinValues[c];
                record.StringField[c] = "";
            }
            return record;
        }
    }
}
