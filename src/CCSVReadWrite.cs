/*
 * Holds a delimited text file as a list of rows of string cells and writes it back. readCSV
 * replaces the table line by line and records the file name. The indexer reads cells and grows the
 * table on writes, getSize reports its extent, and writeCSV emits every row. setSize also replaces
 * the table but leaves the stored file name alone. Rows may differ in length, because split lines
 * and indexer writes each keep their own cell counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// CSV読み込みの結果
/// </summary>
public enum ccsvenum
{
    /// <summary>OK</summary>
    OK = 0,
    /// <summary>ファイルが無い、または読めない</summary>
    FileError,
}

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 区切り文字で区切られたファイルを [列, 行] の表として読み書きする
    /// </summary>
    public class CCSVReadWrite
    {
        /// <summary>書き込みの結果</summary>
        public enum error
        {
            /// <summary>OK</summary>
            OK = 0,
            /// <summary>書き込めない</summary>
            FileError,
        }

        /// <summary>
        /// Stored row-major as m_table[row][column], while the public indexer takes the column
        /// first.
        /// </summary>
        private List<List<string>> m_table = new List<List<string>>();
        private string m_fileName = "";

        /// <summary>
        /// ファイルを読み込む（BOMでUTF-16/UTF-8を判定する）
        /// </summary>
        public ccsvenum readCSV(string fileName, string delimiter)
        {
            m_fileName = fileName;
            m_table.Clear();
            try
            {
                // UTF-8 is the fallback; with detection on, a byte order mark switches the reader
                // to the encoding it marks.
                using (StreamReader reader = new StreamReader(fileName, Encoding.UTF8, true))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Empty fields are kept, so "a,,b" split on "," gives three cells and a
                        // blank line gives one empty cell; quote characters stay in the cell text.
                        m_table.Add(new List<string>(line.Split(new string[] { delimiter }, StringSplitOptions.None)));
                    }
                }
            }
            catch (Exception)
            {
                // Rows read before the failure remain in the table, since it was cleared before
                // reading began.
                return ccsvenum.FileError;
            }
            return ccsvenum.OK;
        }

        /// <summary>
        /// 表の大きさ（列数は一番長い行の列数）
        /// </summary>
        public void getSize(out int columns, out int rows)
        {
            columns = 0;
            foreach (List<string> row in m_table)
            {
                // Example: rows of 3, 5 and 2 cells give columns = 5 and rows = 3.
                columns = Math.Max(columns, row.Count);
            }
            rows = m_table.Count;
        }

        /// <summary>
        /// 空の表を作る
        /// </summary>
        public void setSize(int columns, int rows)
        {
            m_table.Clear();
            for (int i = 0; i < rows; i++)
            {
                m_table.Add(new List<string>(System.Linq.Enumerable.Repeat("", columns)));
            }
        }

        /// <summary>
        /// セルの値（表の外は""、書き込みは表を広げる）
        /// </summary>
        public string this[int column, int row]
        {
            get
            {
                // Any position outside the table, including one past the end of a short row, reads
                // as "".
                if (row < 0 || row >= m_table.Count || column < 0 || column >= m_table[row].Count)
                {
                    return "";
                }
                return m_table[row][column];
            }
            set
            {
                // Writing [2, 4] into a two-row table appends empty rows 2 to 4, then pads row 4
                // with "" up to column 2.
                while (m_table.Count <= row)
                {
                    m_table.Add(new List<string>());
                }
                while (m_table[row].Count <= column)
                {
                    m_table[row].Add("");
                }
                m_table[row][column] = value;
            }
        }

        /// <summary>
        /// 読み込んだファイル名
        /// </summary>
        public string getFileName()
        {
            return m_fileName;
        }

        /// <summary>
        /// 表をファイルに書き込む
        /// </summary>
        public virtual error writeCSV(string fileName, bool doubleQuotation, string encodingName, string delimiter)
        {
            try
            {
                // The file is overwritten, not appended; an unknown encoding name throws inside
                // the try and so returns FileError.
                using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.GetEncoding(encodingName)))
                {
                    foreach (List<string> row in m_table)
                    {
                        List<string> cells = new List<string>();
                        foreach (string cell in row)
                        {
                            // With doubleQuotation, every cell, even an empty one, is wrapped, so
                            // x becomes "x".
                            cells.Add(doubleQuotation ? "\"" + cell + "\"" : cell);
                        }
                        // Each row, including the last, ends with CR LF.
                        writer.Write(string.Join(delimiter, cells.ToArray()) + "\r\n");
                    }
                }
            }
            catch (Exception)
            {
                return error.FileError;
            }
            return error.OK;
        }
    }
}
