/*
 * Sorts ListView items by the text of one sub-item column, as a non-generic IComparer. Text is
 * compared with String.Compare, or parsed to Int32 first when numeric mode is on. The sign of the
 * result is flipped for any order other than Ascending.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using FifaLibrary09;
using ICSharpCode.SharpZipLib.Zip;

namespace SoundMaster
{
	public class ListViewItemComparer : IComparer
	{
		private bool m_Numeric;
		private int m_Col;
		/// <summary>
		/// Defaults to Ascending, so the two shorter constructors sort upward by text in column 0
		/// or in the given column.
		/// </summary>
		private SortOrder m_Sorting = SortOrder.Ascending;

		public ListViewItemComparer()
		{
            m_Col = 0;
		}

		public ListViewItemComparer(int column)
		{
			m_Col = column;
		}

		public ListViewItemComparer(int column, SortOrder sorting)
		{
			m_Col = column;
			m_Sorting = sorting;
            m_Numeric = false;
		}

		public ListViewItemComparer(int column, SortOrder sorting, bool numeric)
		{
			m_Col = column;
			m_Sorting = sorting;
            m_Numeric = numeric;
		}

		public int Compare(object x, object y)
		{
			int returnVal = 0;
            string strX = ((ListViewItem)x).SubItems[m_Col].Text;
            string strY = ((ListViewItem)y).SubItems[m_Col].Text;
            if (m_Numeric)
            {
                int valX = Convert.ToInt32(strX);
                int valY = Convert.ToInt32(strY);
                // Non-numeric text makes Convert.ToInt32 throw.
                returnVal = valX.CompareTo(valY);
            }
            else
                returnVal = String.Compare(strX, strY);
			// None and Descending both take the negated branch; e.g. numeric "10" against "9"
			// gives 1, so Descending returns -1 and "10" sorts first.
			if (m_Sorting == SortOrder.Ascending)
				return returnVal;
			else
				return -returnVal;
		}
	}
}
