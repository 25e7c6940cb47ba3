namespace ZENROTIX.Summary.Summary
{
	using System;

	/// <summary>
	/// 区切り文字挿入クラス
	/// </summary>
	public class CInsertDelimiter
	{
        /// <summary>
        /// strItemの末尾に'\r'や'\n'が無い場合に加える
        /// </summary>
        /// <param name="strItem">改行コードを付加する文字列</param>
        private void AddReturnCode(ref string strItem)
        {   //最終行に\Rで終わっているか判定&なければ付加する
            // LastIndexOf equals Length-1 only when the string ends with that character; an empty
            // string gets both characters. If the text ends in '\r', '\n' is appended after it.
            if (strItem.LastIndexOf('\r') != (strItem.Length - 1))
            {
                // After this, the text always ends with "\r\n", so a line that ends in '\n' alone
                // still ends up with a '\r' between it and the final '\n'.
                strItem = strItem + '\r';
            }
            //最終行に\nで終わっているか判定&なければ付加する
            if (strItem.LastIndexOf('\n') != (strItem.Length - 1))
            {
                strItem = strItem + '\n';
            }
        }

		/// <summary>
		/// 区切り文字挿入処理メッセージ
		/// </summary>
		/// <param name="strItem">区切り文字を挿入されて返される文字列</param>
		/// <param name="strDelimiter">挿入したい文字列</param>
		/// <param name="pos">挿入したい位置</param>
		public void InsertDelimiter(ref string strItem, string strDelimiter, int pos)
        {
            // Insertion happens only at an inner position: pos 0, or pos at or past the end,
            // leaves the text unchanged. A negative pos is passed to Insert, which rejects it.
            if ((strItem.Length > pos) && (pos != 0))
            {
                strItem = strItem.Insert(pos, strDelimiter);
            }
        }

		/// <summary>
		/// 区切り文字削除処理メッセージ
		/// </summary>
		/// <param name="strItem">区切り文字を挿入されて返される文字列</param>
		/// <param name="strDelimiter">削除したい文字列</param>
		/// <param name="pos">削除したい文字列の位置</param>
		public void DeleteDelimiter(ref string strItem, string strDelimiter, int pos)
        {
            // Splitting on '\n' leaves any '\r' on each line; AddReturnCode then sees that '\r'
            // and adds only '\n'.
            string[] strLine = strItem.Split('\n');      //一行毎に格納
			int nCount;

			// ファイル内容クリア
			strItem = "";

            for (nCount = 0; nCount < strLine.Length; nCount++)
            {
                //区切り文字を削除する
                if (strLine[nCount] != "")
                {
                    // Only one character is removed, even when strDelimiter is longer. A line
                    // too short to hold a character at pos is kept as it is.
                    if (strLine[nCount].Length > pos && strLine[nCount].IndexOf(strDelimiter, pos) == pos)
                    {
                        strLine[nCount] = strLine[nCount].Remove(pos, 1);
                    }
                    // Empty lines are dropped and every kept line ends in a line break, so
                    // "a,b\n\nc" becomes two lines.
                    strItem += strLine[nCount];

                    this.AddReturnCode(ref strItem);
                }
            }
        }
	}
}
