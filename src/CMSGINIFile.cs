/*
 * Looks up message text by integer ID in a key=value text file and caches each text it finds in a
 * static dictionary shared by all callers. InitializeMessage must run first, because it sets the
 * path every later lookup reads and empties the cache. getMessage returns cached text directly;
 * otherwise it reads the whole file, caches the matching text and returns it, or returns an empty
 * string when nothing matches or reading fails.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections.Generic;

    namespace ZENROTIX.Summary.Summary {
    /// <summary>
    /// MSG情報を取得する
    /// </summary>
    public class CMSGINIFile {
        /// <summary>MSG情報を格納するDictionary</summary>
        static Dictionary<int, string> MsgDic = new Dictionary<int, string>();

        /// <summary>MSG定義ファイル名</summary>
        private static string m_FilePath = "";

        /// <summary>戻り値定義</summary>
        public enum error {
            /// <summary>OK</summary>
            OK = 0,
            /// <summary>指定されたファイルがない</summary>
            NotFile
        }

        /// <summary>
        /// MSG定義ファイル名をセットしてmsgDictionaryをクリアする
        /// </summary>
        /// <param name="iniFileName">ファイル名（フルパス）</param>
        /// <returns>error.OK：セットした  error.NotFile：指定されたファイルがない</returns>
        public static int InitializeMessage(string iniFileName) {
            // The path is stored and the cache emptied even when the file is missing, so later
            // lookups then return an empty string.
            m_FilePath = iniFileName;
            MsgDic.Clear();

            if (File.Exists(iniFileName)) {
                return (int)error.OK;
            } else {
                return (int)error.NotFile;
            }
        }

        /// <summary>
        /// 指定したメッセージIDのメッセージテキストを取得
        /// </summary>
        /// <param name="MsgId">メッセージID</param>
        /// <returns>メッセージテキスト</returns>
        public static string getMessage(int MsgId) {
            // Misses are never cached, so each lookup of an absent ID reads the whole file again.
            string Message = "";

            if (MsgDic.ContainsKey(MsgId)) {
                Message = MsgDic[MsgId];

            } else {
                try {
                    string[] rList = File.ReadAllLines(Path.GetFullPath(m_FilePath), Encoding.Default);

                    int idx;
                    // The scan starts at index 1, so the file's first line is never matched, and
                    // the first matching line wins.
                    for (idx = 1; idx < rList.Length; idx++) {
                        int cIdx = rList[idx].IndexOf('=');
                        // A line with no '=' or a non-numeric key, such as a blank, comment or
                        // section line, is skipped.
                        int msgId;
                        if (cIdx < 0 || !int.TryParse(rList[idx].Substring(0, cIdx), out msgId)) {
                            continue;
                        }
                        if (msgId == MsgId) {
                            Message = rList[idx].Substring(cIdx + 2, rList[idx].Length - (cIdx + 3));
                            MsgDic.Add(msgId, Message);
                            break;
                        }
                    }

                } catch (Exception) {
                }
            }

            return Message;
        }

    }
}
