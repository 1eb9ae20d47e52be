/*
 * Reads a binary database file into memory, lets callers edit it directly or through an ADO.NET
 * DataSet, and writes it back. Load reads a 16-byte header, the crypt area, the table pointer
 * array and one TableDescriptor per table. It then builds each Table from its descriptor and reads
 * the tables back to back, starting at the first table pointer. Save repacks the table pointers
 * from the current table sizes, keeping the first table's offset as the anchor, then writes
 * header, pointers, descriptors, crypt area and tables, passing a running string offset from table
 * to table. Expand and OptimizeChallenges change column ranges and record values in memory, so
 * they need a later Save to reach the file.
 */
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace FifaLibrary09
{
    public class DbFile
    {
        /// <summary>
        /// Optional. Every progress update below is skipped when it is null, so loading and saving
        /// also work without a form.
        /// </summary>
        ToolStripProgressBar m_ProgressBar;

        string m_FileName;
        /// <summary>
        /// Both header words are read in Load and written back unchanged by Save; nothing in this
        /// class interprets them.
        /// </summary>
        int m_Fixed0;
        int m_Fixed1;
        /// <summary>
        /// Stays 0 when the constructor finds no file. ConvertToDataSet then returns null and the
        /// loops in ConvertFromDataSet do nothing.
        /// </summary>
        int m_NTables;
        /// <summary>
        /// Save writes this offset back unchanged and saves the crypt area at it, so the crypt area
        /// keeps its place even when the table sizes change.
        /// </summary>
        int m_PtrToFileCryptArea;
        /// <summary>
        /// File offset of each table. Entry 0 is the anchor: both Load and SetPtrToTable lay the
        /// later tables out from it, so only entry 0 is guaranteed to keep the value read from the
        /// file.
        /// </summary>
        int[] m_PtrToTable;
        Table[] m_Table;
        TableDescriptor[] m_TableDescriptor;
        CryptArea m_FileCryptArea;

        /// <summary>
        /// Offset where the string block starts: the end of the packed tables plus the size of the
        /// part II name block, as computed by ComputeBaseString.
        /// </summary>
        int m_BaseString;
        /// <summary>
        /// Offset of data part II, handed to every TableDescriptor. Save recomputes it as the
        /// offset just past the last packed table.
        /// </summary>
        int m_BasePartII;

        /// <summary>
        /// Write-only. The single-argument constructor loads at once with no bar, so a bar set
        /// afterwards only reports progress for later Save or ConvertFromDataSet calls.
        /// </summary>
        public System.Windows.Forms.ToolStripProgressBar ProgressBar
        {
            set { m_ProgressBar = value; }
        }
        public string FileName
        {
            get { return m_FileName; }
        }
        public int NTables
        {
            get { return m_NTables; }
        }
        /// <summary>
        /// The setter replaces the array but leaves m_NTables as it is. Save and both converters
        /// loop up to m_NTables, so a new array needs at least that many tables, in the same order.
        /// </summary>
        public Table[] Table
        {
            get { return m_Table; }
            set { m_Table = value; }
        }
        public TableDescriptor[] TableDescriptor
        {
            get { return m_TableDescriptor; }
        }

        /// <summary>
        /// Loads at once when the file exists. Otherwise only the name is kept and every array
        /// stays null, so Save or Expand on such an object throws.
        /// </summary>
        public DbFile(string fileName)
        {
            m_FileName = fileName;
            if (!System.IO.File.Exists(fileName)) return;

            Load(fileName);
        }
        /// <summary>
        /// Same as the other constructor, but the bar is stored first, so the initial Load already
        /// steps it.
        /// </summary>
        public DbFile(string fileName, ToolStripProgressBar toolStripProgressBar)
        {
            m_ProgressBar = toolStripProgressBar;
            m_FileName = fileName;
            if (!System.IO.File.Exists(fileName)) return;

            Load(fileName);
        }

        /// <summary>
        /// Returns false when any Table.Load reports a problem, but every table is still read.
        /// Exceptions from reading pass to the caller after the finally block has closed the file.
        /// </summary>
        public bool Load(string fileName)
        {
            bool correctLoad = true;

            // open the input diretional db file
            FileStream fsd = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader brd = new BinaryReader(fsd);
            try
            {
                // load fixed0, fixed1, number of tables and pointer to file crypt area
                m_Fixed0 = brd.ReadInt32();
                m_Fixed1 = brd.ReadInt32();
                m_NTables = brd.ReadInt32();
                m_PtrToFileCryptArea = brd.ReadInt32();

                //Init File Codes
                m_FileCryptArea = new CryptArea();
                // The table pointers below are read from wherever the reader stands after this
                // call.
                m_FileCryptArea.Load(brd, m_PtrToFileCryptArea);

                // load the array of table pointers
                m_PtrToTable = new int[m_NTables];
                // One Int32 per table, read in table order, immediately after the header and crypt
                // area.
                for (int i = 0; i < m_NTables; i++)
                {
                    m_PtrToTable[i] = brd.ReadInt32();
                }

                // get the pointer to data part 2, containing table names and column names, descriptors, codes
                // save the current file offset
                long saveCurrPos = brd.BaseStream.Position;

                // read the base of data part 2 and restore the file offset
                m_BasePartII = brd.ReadInt32();
                // This is only a peek. Rewinding makes the first TableDescriptor.Load start at
                // this same word, so the descriptors are read from directly after the pointer
                // array.
                brd.BaseStream.Position = saveCurrPos;

                // load the table names, column names, descriptors and codes
                m_TableDescriptor = new TableDescriptor[m_NTables];

                for (int i = 0; i < m_NTables; i++)
                {
                    // Descriptors are read one after another with no seek in between, so each one
                    // starts where the previous one stopped.
                    m_TableDescriptor[i] = new TableDescriptor();
                    m_TableDescriptor[i].BasePartII = m_BasePartII;
                    m_TableDescriptor[i].Load(brd);
                }

                // create the tables containing the records and fields
                m_Table = new Table[m_NTables];

                if (m_ProgressBar != null)
                {
                    // Value then runs from 0 to m_NTables - 1 and is reset to 0 afterwards, so the
                    // bar never shows full.
                    this.m_ProgressBar.Maximum = m_NTables;
                }

                // position the file offset at the Table part1
                brd.BaseStream.Position = m_PtrToTable[0];

                // load the tables containig data from pointers to tables
                for (int i = 0; i < m_NTables; i++)
                {
                    if (m_ProgressBar != null)
                    {
                        this.m_ProgressBar.Value = i;
                    }

                    // do the creation of tables here using the number of records and number of fields in TableDescriptor
                    m_Table[i] = new Table(this.m_TableDescriptor[i]);

                    // update pointer to table if position in file has driffed away
                    if (m_PtrToTable[i] != brd.BaseStream.Position)
                    {
                        // Tables are read back to back from the first pointer: table i starts
                        // where table i-1 stopped, whatever its stored pointer said. For example,
                        // with stored pointers 100 and 240, if table 0 stops reading at 236, entry
                        // 1 becomes 236 and Table.Load receives 236.
                        m_PtrToTable[i] = (int)brd.BaseStream.Position;
                    }

                    // Load runs before the && on the next line, so a failed table does not prevent
                    // the later tables from being read.
                    bool correctTable = m_Table[i].Load(brd, m_PtrToTable[i]);
                    correctLoad = correctLoad && correctTable;
                }
                if (m_ProgressBar != null)
                {
                    this.m_ProgressBar.Value = 0;
                }

                // compute base of string coding block 
                m_BaseString = ComputeBaseString();
            }
            finally
            {
                //close file
                brd.Close();
                fsd.Close();
            }

            return correctLoad;
        }

        /// <summary>
        /// Writes the in-memory file and always returns true; failures show up only as exceptions.
        /// FileMode.Create truncates an existing file, and Load has already closed its stream, so
        /// the file that was loaded can be overwritten.
        /// </summary>
        public bool Save(string fileName)
        {
            FileStream fsd = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            BinaryWriter bwd = new BinaryWriter(fsd);
            try
            {
                if (m_ProgressBar != null)
                {
                    this.m_ProgressBar.Maximum = m_NTables;
                }

                // write fixed0, fixed1, number of tables and pointer to file crypt area
                bwd.Write(m_Fixed0);
                bwd.Write(m_Fixed1);
                bwd.Write(m_NTables);
                bwd.Write(m_PtrToFileCryptArea);

                // write pointers to tables
                SetPtrToTable();
                for (int i = 0; i < m_NTables; i++)
                {
                    bwd.Write(m_PtrToTable[i]);
                }
                // Same end-of-tables offset that SetPtrToTable has just reached, computed by an
                // identical loop.
                m_BasePartII = ComputeBasePartII();
                // Every descriptor receives the new base, as Load gives every descriptor the same value.
                for (int i = 0; i < m_NTables; i++) m_TableDescriptor[i].BasePartII = m_BasePartII;

                // write the descriptor part 2
                for (int i = 0; i < m_NTables; i++)
                {
                    // Written one after another right after the pointer array, the same layout
                    // Load expects.
                    m_TableDescriptor[i].Save(bwd);
                }

                m_FileCryptArea.Save(bwd, m_PtrToFileCryptArea);

                // Each table's Save returns the next free string offset, starting at the string
                // base. The offset is threaded through in table order, so reordering the tables
                // changes the string layout.
                int stringOffset = ComputeBaseString();

                // saving the table contents
                for (int i = 0; i < m_NTables; i++)
                {
                    // Stepped the same way as in Load: 0 to m_NTables - 1, then reset.
                    if (m_ProgressBar != null)
                    {
                        this.m_ProgressBar.Value = i;
                    }

                    // Each table is written at the offset SetPtrToTable gave it, and the offset it
                    // returns becomes the start for the next table's strings.
                    stringOffset = m_Table[i].Save(bwd, m_PtrToTable[i], stringOffset);
                }
                if (m_ProgressBar != null)
                {
                    this.m_ProgressBar.Value = 0;
                }
            }
            finally
            {
                //close file
                bwd.Close();
                fsd.Close();
            }

            return true;
        }

        /// <summary>
        /// Equals ComputeBasePartII() plus SizeTableDecriptorPartII(). During Load it uses the
        /// sizes just read; during Save it uses the edited sizes. RoundUp4 is applied after every
        /// table, including the last, before the name block size is added.
        /// </summary>
        private int ComputeBaseString()
        {
            int newPtrToString = m_PtrToTable[0];
            for (int i = 0; i < m_NTables; i++)
            {
                newPtrToString += m_Table[i].Size;
                newPtrToString = FifaUtil.RoundUp4(newPtrToString);
            }
            newPtrToString += this.SizeTableDecriptorPartII();
            return newPtrToString;
        }

        /// <summary>
        /// The same loop as SetPtrToTable without storing anything: the first table's offset plus
        /// each table's Size, with RoundUp4 applied after each addition.
        /// </summary>
        private int ComputeBasePartII()
        {
            int newPtrToPartII = m_PtrToTable[0];
            for (int i = 0; i < m_NTables; i++)
            {
                newPtrToPartII += m_Table[i].Size;
                newPtrToPartII = FifaUtil.RoundUp4(newPtrToPartII);
            }
            return newPtrToPartII;
        }

        /// <summary>
        /// Lays the tables out back to back from the unchanged first pointer, applying RoundUp4
        /// after each one. The end offset it returns equals ComputeBasePartII().
        /// </summary>
        private int SetPtrToTable()
        {
            int ptr = m_PtrToTable[0];
            for (int i = 0; i < m_NTables; i++)
            {
                m_PtrToTable[i] = ptr;
                ptr += m_Table[i].Size;
                ptr = FifaUtil.RoundUp4(ptr);
            }
            return ptr;
        }

        /// <summary>
        /// Measures the part II name block by its last entry, the last column name of the last
        /// table: that name's offset plus its string size. It therefore treats PtrToColumnName as
        /// relative to the start of part II and expects that name to be stored last. It also needs
        /// at least one table, and the last table needs at least one column, or an index of -1
        /// throws.
        /// </summary>
        private int SizeTableDecriptorPartII()
        {
            int lastTable = m_NTables - 1;
            int lastColumn = m_TableDescriptor[lastTable].NColumns;
            return m_TableDescriptor[lastTable].PtrToColumnName[lastColumn - 1] +
                    FifaUtil.StringSize(m_TableDescriptor[lastTable].ColumnName[lastColumn - 1]);
        }

        /// <summary>
        /// Returns null when there are no tables, for example when the constructor found no file.
        /// Tables are added in index order, which ConvertFromDataSet depends on.
        /// </summary>
        public DataSet ConvertToDataSet()
        {
            if (m_NTables == 0) return null;

            DataSet dataSet = new DataSet();

            // We create a DataTable for every table in the database.
            for (int iTable = 0; iTable < m_NTables; iTable++)
            {
               dataSet.Tables.Add(Table[iTable].ConvertToDataTable());
            }

            return dataSet;
        }

        /// <summary>
        /// Matches data tables by position, not by name: dataSet.Tables[i] feeds Table[i]. The set
        /// must therefore hold at least m_NTables tables, in the order ConvertToDataSet produced.
        /// </summary>
        public void ConvertFromDataSet(DataSet dataSet)
        {
            if (m_ProgressBar != null)
            {
                this.m_ProgressBar.Maximum = m_NTables;
            }

            for (int iTable = 0; iTable < m_NTables; iTable++)
            {
                if (m_ProgressBar != null)
                {
                    this.m_ProgressBar.Value = iTable;
                }

                Table[iTable].ConvertFromDataTable(dataSet.Tables[iTable]);
            }

            if (m_ProgressBar != null)
            {
                this.m_ProgressBar.Value = 0;
            }

        }

        /// <summary>
        /// Linear search with C#'s ordinal, case-sensitive string equality. Returns the first
        /// matching index, or -1 when no table has that name.
        /// </summary>
        public int GetTableIndex(string tableName)
        {
            for (int i = 0; i < this.NTables; i++)
            {
                if (this.Table[i].TableDescriptor.TableName == tableName) return i;
            }
            return -1;
        }

        /// <summary>
        /// Sets the value ranges of fixed column numbers in tables addressed by TI indexes. Returns
        /// true only when every checked bound already had its target value. The other bound of each
        /// pair is written unconditionally and never affects the result.
        /// </summary>
        public bool Expand()
        {
            bool unchanged = true;

            // These are descriptor ranges in memory; they reach the file only through a later
            // Save, which writes the descriptors.
            Table table = this.Table[TI.teams];

            // The minimum is forced before the check, so a file that differs only in this minimum
            // still leaves unchanged true.
            table.TableDescriptor.MinValues[6] = 0;
            if (table.TableDescriptor.MaxValues[6] != 13)
            {
                table.TableDescriptor.MaxValues[6] = 13;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[1] = 1;
            if (table.TableDescriptor.MaxValues[1] != 4096)
            {
                table.TableDescriptor.MaxValues[1] = 4096;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[2] = 1;
            if (table.TableDescriptor.MaxValues[2] != 2048)
            {
                table.TableDescriptor.MaxValues[2] = 2048;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[11] = 0;
            if (table.TableDescriptor.MaxValues[11] != 255)
            {
                table.TableDescriptor.MaxValues[11] = 255;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[12] = 0;
            if (table.TableDescriptor.MaxValues[12] != 255)
            {
                table.TableDescriptor.MaxValues[12] = 255;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[13] = 0;
            if (table.TableDescriptor.MaxValues[13] != 255)
            {
                table.TableDescriptor.MaxValues[13] = 255;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[3] = 1;
            if (table.TableDescriptor.MaxValues[3] != 2048)
            {
                table.TableDescriptor.MaxValues[3] = 2048;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[20] = 0;
            if (table.TableDescriptor.MaxValues[20] != 2047)
            {
                table.TableDescriptor.MaxValues[20] = 2047;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[0] = 0;
            if (table.TableDescriptor.MaxValues[0] != 262143)
            {
                table.TableDescriptor.MaxValues[0] = 262143;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[7] = 0;
            if (table.TableDescriptor.MaxValues[7] != 262143)
            {
                table.TableDescriptor.MaxValues[7] = 262143;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[8] = 0;
            if (table.TableDescriptor.MaxValues[8] != 262143)
            {
                table.TableDescriptor.MaxValues[8] = 262143;
                unchanged = false;
            }



            // Each block below follows the same pattern: switch to the table's descriptor, force
            // the minimum, then check and set the maximum.
            table = this.Table[TI.international_ids];

            table.TableDescriptor.MinValues[0] = 0;
            if (table.TableDescriptor.MaxValues[0] != 255)
            {
                table.TableDescriptor.MaxValues[0] = 255;
                unchanged = false;
            }

            table = this.Table[TI.teamwrite];

            table.TableDescriptor.MinValues[2] = 0;
            if (table.TableDescriptor.MaxValues[2] != 2047)
            {
                table.TableDescriptor.MaxValues[2] = 2047;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[9] = 1;
            if (table.TableDescriptor.MaxValues[9] != 524288)
            {
                table.TableDescriptor.MaxValues[9] = 524288;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[12] = 1;
            if (table.TableDescriptor.MaxValues[12] != 524288)
            {
                table.TableDescriptor.MaxValues[12] = 524288;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[11] = 1;
            if (table.TableDescriptor.MaxValues[11] != 524288)
            {
                table.TableDescriptor.MaxValues[11] = 524288;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[10] = 1;
            if (table.TableDescriptor.MaxValues[10] != 524288)
            {
                table.TableDescriptor.MaxValues[10] = 524288;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[13] = 1;
            if (table.TableDescriptor.MaxValues[13] != 524288)
            {
                table.TableDescriptor.MaxValues[13] = 524288;
                unchanged = false;
            }

            table = this.Table[TI.teamkits];

            table.TableDescriptor.MinValues[28] = 1;
            if (table.TableDescriptor.MaxValues[28] != 4096)
            {
                table.TableDescriptor.MaxValues[28] = 4096;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[29] = 1;
            if (table.TableDescriptor.MaxValues[29] != 4096)
            {
                table.TableDescriptor.MaxValues[29] = 4096;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[6] = 0;
            if (table.TableDescriptor.MaxValues[6] != 3)
            {
                table.TableDescriptor.MaxValues[6] = 3;
                unchanged = false;
            }




            table = this.Table[TI.stadiums];

            table.TableDescriptor.MinValues[0] = 0;
            if (table.TableDescriptor.MaxValues[0] != 262143)
            {
                table.TableDescriptor.MaxValues[0] = 262143;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[6] = 0;
            if (table.TableDescriptor.MaxValues[6] != 31)
            {
                table.TableDescriptor.MaxValues[6] = 31;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[7] = 0;
            if (table.TableDescriptor.MaxValues[7] != 31)
            {
                table.TableDescriptor.MaxValues[7] = 31;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[8] = 0;
            if (table.TableDescriptor.MaxValues[8] != 7)
            {
                table.TableDescriptor.MaxValues[8] = 7;
                unchanged = false;
            }

            // Unlike the zero or one minimums elsewhere, this column gets a lower bound of 1800
            // and an upper bound of 2008.
            table.TableDescriptor.MinValues[2] = 1800;
            if (table.TableDescriptor.MaxValues[2] != 2008)
            {
                table.TableDescriptor.MaxValues[2] = 2008;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[3] = 1;
            if (table.TableDescriptor.MaxValues[3] != 32)
            {
                table.TableDescriptor.MaxValues[3] = 32;
                unchanged = false;
            }



            table = this.Table[TI.players];

            table.TableDescriptor.MinValues[34] = 0;
            if (table.TableDescriptor.MaxValues[34] != 4095)
            {
                table.TableDescriptor.MaxValues[34] = 4095;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[105] = 0;
            if (table.TableDescriptor.MaxValues[105] != 15)
            {
                table.TableDescriptor.MaxValues[105] = 15;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[102] = 1;
            if (table.TableDescriptor.MaxValues[102] != 524288)
            {
                table.TableDescriptor.MaxValues[102] = 524288;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[103] = 0;
            if (table.TableDescriptor.MaxValues[103] != 255)
            {
                table.TableDescriptor.MaxValues[103] = 255;
                unchanged = false;
            }
            table.TableDescriptor.MinValues[108] = 0;
            if (table.TableDescriptor.MaxValues[108] != 262143)
            {
                table.TableDescriptor.MaxValues[108] = 262143;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[107] = 0;
            if (table.TableDescriptor.MaxValues[107] != 262143)
            {
                table.TableDescriptor.MaxValues[107] = 262143;
                unchanged = false;
            }



            table = this.Table[TI.career_sponsors];

            table.TableDescriptor.MinValues[0] = 0;
            if (table.TableDescriptor.MaxValues[0] != 99)
            {
                table.TableDescriptor.MaxValues[0] = 99;
                unchanged = false;
            }

            table = this.Table[TI.referees];

            table.TableDescriptor.MinValues[2] = 0;
            if (table.TableDescriptor.MaxValues[2] != 255)
            {
                table.TableDescriptor.MaxValues[2] = 255;
                unchanged = false;
            }

            table.TableDescriptor.MinValues[31] = 0;
            if (table.TableDescriptor.MaxValues[31] != 4095)
            {
                table.TableDescriptor.MaxValues[31] = 4095;
                unchanged = false;
            }

            // Reversed here: the maximum is forced to -1000 and the minimum is the checked bound.
            // A file whose maximum differs but whose minimum is already -2023 still returns true.
            table.TableDescriptor.MaxValues[0] = -1000;
            if (table.TableDescriptor.MinValues[0] != -2023)
            {
                table.TableDescriptor.MinValues[0] = -2023;
                unchanged = false;
            }

            table = this.Table[TI.finalstadiums];

            table.TableDescriptor.MinValues[0] = 1;
            if (table.TableDescriptor.MaxValues[0] != 2048)
            {
                table.TableDescriptor.MaxValues[0] = 2048;
                unchanged = false;
            }

            table = this.Table[TI.career_internationals];

            table.TableDescriptor.MinValues[1] = 0;
            if (table.TableDescriptor.MaxValues[1] != 255)
            {
                table.TableDescriptor.MaxValues[1] = 255;
                unchanged = false;
            }

            table = this.Table[TI.leagues];

            table.TableDescriptor.MinValues[1] = 0;
            if (table.TableDescriptor.MaxValues[1] != 255)
            {
                table.TableDescriptor.MaxValues[1] = 255;
                unchanged = false;
            }

            table = this.Table[TI.rewards];

            table.TableDescriptor.MinValues[1] = 0;
            if (table.TableDescriptor.MaxValues[1] != 33554431)
            {
                table.TableDescriptor.MaxValues[1] = 33554431;
                unchanged = false;
            }

            return unchanged;
        }

        /// <summary>
        /// Decrements IntField[1] of every challenges record whose value is above 10000000 and ends
        /// in 3; for example, 12345673 becomes 12345672. Returns true if any record changed. A
        /// second call then returns false, because every changed value now ends in 2.
        /// </summary>
        public bool OptimizeChallenges()
        {
            Table table = this.Table[TI.challenges];
            bool doOptimze = false;

            for (int i = 0; i < table.NRecords; i++)
            {
                Record record = table.Records[i];
                int timeStamp = record.IntField[1];
                // The > 10000000 test also keeps zero and negative values out of the change.
                if (timeStamp > 10000000 && timeStamp % 10 == 3)
                {
                    record.IntField[1] = timeStamp - 1;
                    doOptimze = true;
                }
            }

            return doOptimze;
        }
    }
}
