/*
 * Writes the CSV table to a file after moving the decimal point in numeric cells of chosen rows,
 * then puts every cell back. setPositionOfDecimalPoint supplies the shift and the row indexes.
 * Without that call nothing is rescaled.
 */
using System;


using ZENROTIX.Summary.Summary;

namespace ZENROTIX.Summary.Summary
{
	public class CExportCSV : CCSVReadWrite
	{
		private int m_PositionOfDecimalPoint;
		private System.Collections.Generic.List<int> m_targetRow = new System.Collections.Generic.List<int>();

		public CExportCSV()
		{
			m_PositionOfDecimalPoint = 0;
		}

		/// <summary>
		/// Copies the row indexes, so later changes to the caller's list do not change which rows
		/// are scaled.
		/// </summary>
		public void setPositionOfDecimalPoint(int pint, System.Collections.Generic.List<int> row)
		{
			m_PositionOfDecimalPoint = pint;
			
			m_targetRow.Clear();
			for (int i = 0; i < row.Count; i++)
			{
				m_targetRow.Add(row[i]);
			}
		}
		
		
		public override error writeCSV(string fileName, bool doubleQuotation, string encod, string delimiter)
		{			
			int i;
			int j;
			int nTemp_ROW;
			int nTemp_COL;
			
			getSize(out nTemp_ROW, out nTemp_COL);
			// Snapshot of every cell, taken before any cell is rescaled.
			string[,] cMkTriCSVTemp = new string[nTemp_ROW, nTemp_COL];
			
			i = 0;
			while (i < nTemp_ROW)
			{
				j = 0;
				while (j < nTemp_COL)
				{
					cMkTriCSVTemp[i, j] = base[i, j];//バックアップ
					j = j + 1;
				}
				
				i = i + 1;
			}
			
			
			i = 0;
			while (i < m_targetRow.Count)
			{
				j = 0;
				while (j < nTemp_COL)
				{
					string strTemp = this[m_targetRow[i], j];
					// Only cells whose first character is a digit are parsed, so "-5" or ".5" stay
					// as written.
					if ((strTemp != null) && (strTemp != "") && (Char.IsNumber(strTemp, 0) == true))
					{
						double _dTemp = double.Parse(this[m_targetRow[i], j]);
						switch (m_PositionOfDecimalPoint)
						{
							// Example: "1234" becomes "123.4" with shift 1 and "12.34" with shift
							// 2. Any other shift leaves the cell unchanged.
							case 1:
								{
									//小数点の位置を調整
									_dTemp /= 10;
									this[m_targetRow[i], j] = _dTemp.ToString("0.0");
									break;
								}

							case 2:
								{
									//小数点の位置を調整
									_dTemp /= 100;
									this[m_targetRow[i], j] = _dTemp.ToString("0.00");
									break;
								}
							default:
								{
									break;
								}
						}
					}
					j = j + 1;
				}
				i = i + 1;
			}

			
			error _ret = base.writeCSV(fileName, doubleQuotation, encod, delimiter);//CSVファイル出力
			
			if (_ret == error.FileError)
			{
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_WARN, "can not write the export file");
			}


			//バックアップ分を復帰させる
			i = 0;
			// Restoring runs whatever the write returned, so a second export scales the original
			// values again rather than ones that are already scaled.
			while (i < nTemp_ROW)
			{
				j = 0;
				while (j < nTemp_COL)
				{
					this[i, j] = cMkTriCSVTemp[i, j];
					j = j + 1;
				}
				
				i = i + 1;
			}
			
			
			return _ret;
		}
	}
}
