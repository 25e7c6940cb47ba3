/*
 * Runs queries over a list of summary items handed in by setItem, addressing cells by a 1-based
 * column number. findItem selects blocks of rows by value, and getList reads a whole column. The
 * getIndexList overloads collapse runs of repeated values, getIndexListAvoidOverlap turns those
 * into a sorted distinct list, and the sum overloads total a column as longs. Every method reports
 * its outcome through the error enum instead of throwing, and returns DataBufferEmpty when no list
 * has been set. On OutOfRange or a general Exception the list-returning methods clear their
 * output, so callers get either a complete result or an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ZENROTIX.Summary.Summary
{
    public class CSummaryItemExtraction
    { 
        public enum error
        {
            OK = 0,
            OutOfRange,
            Overflow,
            Exception,
            DataBufferEmpty
        };

        /// <summary>
        /// Holds the caller's list by reference, not as a copy, so later changes to that list show
        /// up in later queries.
        /// </summary>
        private List<CSummaryItem> m_listCSummaryItem;

        public void setItem(List<CSummaryItem> itemList)
        {
            m_listCSummaryItem = itemList;
        }

        public error findItem(int column, string searchString, out List<CSummaryItem> itemList)
        {
            string str;
            // first marks that the current row belongs to a matching block: a matching cell opens
            // the block, a different non-empty cell closes it, and an empty cell leaves it
            // unchanged. Example: searching "A" over the column values A, "", B, "", A returns
            // rows 0, 1 and 4.
            bool first = false;

            itemList = new List<CSummaryItem>();
            if (m_listCSummaryItem == null)
            {
                return error.DataBufferEmpty;
            }

            for (int i = 0; i < m_listCSummaryItem.Count; i++)
            {
                try
                {
                    // column is 1-based, so column 1 reads the item's index 0.
                    str = m_listCSummaryItem[i][column - 1];

                    if (str == searchString)
                    {
                        first = true;
                    }
                    else if (str != "")
                    {
                        first = false;
                    }

                    if (first)
                    {
                        itemList.Add(m_listCSummaryItem[i]);
                    }
                }
                catch (IndexOutOfRangeException )
                {

                    // An IndexOutOfRangeException from reading the cell discards the partial
                    // result and ends the scan with OutOfRange.
                    itemList.Clear();
                    return error.OutOfRange;

                }
                catch (Exception)
                {

                    itemList.Clear();
                    return error.Exception;
                }
            }
            return error.OK;
        }

        public error getList(int column, out List<string> strList)
        {
            strList = new List<string>();

            if (m_listCSummaryItem == null)
            {
                return error.DataBufferEmpty;
            }

            for (int i = 0; i < m_listCSummaryItem.Count; i++)
            {
                try
                {
                    // Adds one entry per item in list order, empty cells included, so on success
                    // strList.Count equals the item count.
                    strList.Add(m_listCSummaryItem[i][column - 1]);
                }
                catch (IndexOutOfRangeException)
                {
                    strList.Clear();
                    return error.OutOfRange;
                }
                catch (Exception)
                {
                    strList.Clear();
                    return error.Exception;
                }
            }
            return error.OK;
        }

        /// <summary>
        /// 指定された列で重複していない値を出力する。
        /// </summary>
        /// <param name="column"></param>
        /// <param name="strList"></param>
        /// <returns></returns>
        public error getIndexList(int column, out List<string> strList)
        {
            strList = new List<string>();

            if (m_listCSummaryItem == null)
            {
                return error.DataBufferEmpty;
            }

            string str = null;

            for (int i = 0; i < m_listCSummaryItem.Count; i++)
            {
                try
                {
                    str = m_listCSummaryItem[i][column - 1];
                    // Empty cells are skipped, and a value is added only when it differs from the
                    // last one added, so only consecutive repeats collapse. Example: A, "", A, B,
                    // A gives A, B, A.
                    if (str != "")
                    {
                        if (strList.Count == 0)
                        {
                            strList.Add(str);
                        }
                        else if( strList[strList.Count - 1] != str)
                        {
                            strList.Add(str);
                        }

                    }
                }
                catch (IndexOutOfRangeException)
                {
                    strList.Clear();
                    return error.OutOfRange;
                }
                catch (Exception)
                {
                    strList.Clear();
                    return error.Exception;
                }
            }
            return error.OK;
        }

        public error getIndexList(int column, out List<string> strList, out List<int> index)
        {
            strList = new List<string>();
            index = new List<int>();
            if (m_listCSummaryItem == null)
            {
                return error.DataBufferEmpty;
            }

            string str = null;

            for (int i = 0; i < m_listCSummaryItem.Count; i++)
            {
                try
                {
                    str = m_listCSummaryItem[i][column - 1];
                    if (str != "")
                    {
                        if (strList.Count == 0)
                        {
                            strList.Add(str);
                            // index runs parallel to strList and holds the item position where
                            // each kept value was found. Example: for A, "", A, B at positions 0
                            // to 3 it is 0, 3.
                            index.Add(i);
                        }
                        else if (strList[strList.Count - 1] != str)
                        {
                            strList.Add(str);
                            index.Add(i);
                        }

                    }
                }
                catch (IndexOutOfRangeException)
                {
                    strList.Clear();
                    index.Clear();
                    return error.OutOfRange;
                }
                catch (Exception)
                {
                    strList.Clear();
                    index.Clear();
                    return error.Exception;
                }
            }
            return error.OK;
        }

        /// <summary>
        /// 指定された列で重複していない値を出力する。
        /// </summary>
        /// <param name="column"></param>
        /// <param name="strList"></param>
        /// <returns></returns>
        public error getIndexListAvoidOverlap(int column, out List<string> strList)
        {
            strList = new List<string>();
            List<string> tempList = new List<string>();

            // Starts from the run-collapsed list. Sorting then puts equal values next to each
            // other, so the adjacent check below removes all repeats. Example: A, B, A becomes A,
            // A, B, then A, B.
            error result = getIndexList(column, out tempList);
            // A failed or empty base result leaves strList empty and passes the base code through,
            // which is OK for a column with no values.
            if (result == error.OK && tempList.Count != 0)
            {
                try
                {
                    // List.Sort uses the default string comparer, which orders strings by the
                    // current culture.
                    tempList.Sort();

                    strList.Add(tempList[0]);
                    for (int i = 1; i < tempList.Count; i++)
                    {
                        if (strList[strList.Count - 1] != tempList[i])
                        {
                            strList.Add(tempList[i]);
                        }
                    }
                }
                catch (Exception)
                {
                    strList.Clear();
                    return error.Exception;
                }
            }
            return result;
        }

        public error sum(int column, out long result)
        {
            result = 0;
            error returnErro = error.OK;
            if (m_listCSummaryItem == null)
            {
                return error.DataBufferEmpty;
            }

            for (int i = 0; i < m_listCSummaryItem.Count; i++)
            {
                try
                {
                    // long.Parse needs integer text in the cell, and it raises OverflowException
                    // when a single value does not fit in a long.
                    result = result + long.Parse(m_listCSummaryItem[i][column - 1]);
                }
                catch (System.IndexOutOfRangeException)
                {
                    // An out-of-range column or an overflow abandons the total and returns at once
                    // with result 0.
                    result = 0;
                    return error.OutOfRange;
                }
                catch (System.OverflowException)
                {
                    result = 0;
                    return error.Overflow;
                }
                catch (System.Exception)
                {
                    result = result;
                    // Other parse failures, such as an empty or non-numeric cell, skip only that
                    // row. The running total is kept and Exception is returned after the loop, so
                    // the caller gets a partial sum.
                    returnErro = error.Exception;
                }

            }

            return returnErro;
        }

        public error sum(int column,int startLine,int count, out long result)
        {
            result = 0;
            error returnErro = error.OK;

            if (m_listCSummaryItem == null)
            {
                return error.DataBufferEmpty;
            }

            // count is capped at the total number of items.
            if (m_listCSummaryItem.Count < count)
            {
                count = m_listCSummaryItem.Count;
            }

            // startLine is 1-based. Example: startLine 3 with count 4 sums the items at 0-based
            // positions 2 to 5.
            for (int i = startLine - 1; i < startLine + count - 1; i++)
            {
                try
                {
                    result = result + long.Parse(m_listCSummaryItem[i][column - 1]);
                }
                catch (System.IndexOutOfRangeException)
                {
                    result = 0;
                    return error.OutOfRange;
                }
                catch (System.OverflowException)
                {
                    result = 0;
                    return error.Overflow;
                }
                catch (System.Exception)
                {
                    result = result;
                    returnErro = error.Exception;
                }

            }

            return returnErro;
        }
    }
}
