/*
 * Gathers the program's start-up settings from the command line and from an INI file named there,
 * and exposes them as properties that check or resolve the raw values each time they are read. The
 * constructor reads options written as /M=, /L=, /P= and /F=. Only if the /F file exists does it
 * also load five paths from the INI's FILEPATH section and two numbers from its STATE section. The
 * private fields keep these raw strings and integers. The getters turn unknown numbers into
 * defaults, make relative paths full against the current directory, and ask the registry for the
 * language folder and, when a fallback applies, the install folder; writeLog reads every property
 * once and records the results.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// CStartUpParameter
    /// </summary>
    public class CStartUpParameter
    {
        /// <summary>
        /// Raw /M number; startUpMode turns it into the enum and falls back to unitStartUpMode for
        /// any number outside it.
        /// </summary>
        private int m_startMode;
        private string m_language;
        private int m_passwordLevel;
        /// <summary>
        /// Raw /F value exactly as given, possibly relative; it is also the INI file the
        /// constructor reads from.
        /// </summary>
        private string m_inherenceFileName;
        /// <summary>
        /// These path fields hold the INI strings unchanged. The matching properties resolve them
        /// to full paths at each read, so the result depends on the current directory at that
        /// moment.
        /// </summary>
        private string m_DAILYTOTAL_FILE;
        private string m_TOTALCOUNT_FILE;
        private string m_TOTALCOUNT2_FILE;
        private string m_OPERATION_FILE;
        private string m_EXPORT;
        private int m_START_TYPE;
        private int m_CH_NO;

        /// <summary>
        /// 各種プロパティを初期化する。
        /// </summary>
        public CStartUpParameter()
        {
            // These defaults hold when an option or key is missing: mode 0, password 0 (not an
            // EPasswordLevel value, so passwordLevel reports noneSpecified), start type summary,
            // and chart 0 (reported as 1 by CH_NO).
            this.m_startMode           = (int)EStartUpMode.unitStartUpMode;
            this.m_language            = "";
            this.m_passwordLevel       = 0;
            this.m_inherenceFileName   = "";
            this.m_DAILYTOTAL_FILE     = "";
            this.m_TOTALCOUNT_FILE     = "";
            this.m_TOTALCOUNT2_FILE    = "";
            this.m_OPERATION_FILE      = "";
            this.m_EXPORT              = "";
            this.m_START_TYPE          = (int)EStartType.summary;
            this.m_CH_NO               = 0;

            //起動時のパラメータを取得する。
            string[] commandLineArgs = System.Environment.GetCommandLineArgs();

            //モードを取得する。
            string startPrameter = getStartUpPrameter(commandLineArgs, "/M");
            // An absent /M leaves the default. A present but non-numeric value such as /M=x makes
            // Int32.Parse throw a FormatException, so construction fails.
            if (startPrameter != "")
            {
                this.m_startMode = Int32.Parse(startPrameter);
            }

            //言語設定を取得する。
            this.m_language = getStartUpPrameter(commandLineArgs, "/L");

            //パスワードレベルを取得する。
            startPrameter = getStartUpPrameter(commandLineArgs, "/P");
            if (startPrameter != "")
            {
                this.m_passwordLevel = Int32.Parse(startPrameter);
            }

            //特定ファイルのパスを取得する。
            this.m_inherenceFileName = getStartUpPrameter(commandLineArgs, "/F");
            // File.Exists is false for an empty or missing path, so without a usable /F no INI is
            // read and every path stays empty.
            if ( File.Exists( this.m_inherenceFileName ) )
            {
                CIni cIni = new CIni();
                cIni.cIni( this.m_inherenceFileName );

                this.m_DAILYTOTAL_FILE = cIni.GetIniString("FILEPATH", "DAILYTOTAL_FILE");
                this.m_TOTALCOUNT_FILE = cIni.GetIniString("FILEPATH", "TOTALCOUNT_FILE");
                this.m_TOTALCOUNT2_FILE = cIni.GetIniString( "FILEPATH", "TOTALCOUNT2_FILE" );
                this.m_OPERATION_FILE = cIni.GetIniString("FILEPATH", "OPERATION_FILE");
                this.m_EXPORT = cIni.GetIniString("FILEPATH", "EXPORT");

                //開始時のパラメータを取得する。
                startPrameter = cIni.GetIniString("STATE", "START_TYPE");
                if (startPrameter != "")
                {
                    // Same parse rule as /M: a non-numeric START_TYPE or CH_NO throws out of the
                    // constructor.
                    this.m_START_TYPE = Int32.Parse(startPrameter);
                }

                startPrameter = cIni.GetIniString("STATE", "CH_NO");
                if (startPrameter != "")
                {
                    this.m_CH_NO = Int32.Parse(startPrameter);
                }
            }
        }

        /// <summary>
        /// パラメータをログに出力する。
        /// </summary>
        public void writeLog()
        {
            // Each line reads a property, so logging triggers the registry look-ups in Language
            // and, when their fallbacks apply, in OPERATION_FILE and EXPORT; the existence checks
            // run on the resolved values.
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "startup mode = " + this.startUpMode.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "Language = " + this.Language);
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "passwordLevel = " + this.passwordLevel.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "inherenceFullPath = " + this.inherenceFullPath.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfinherenceFullPath = " + File.Exists(this.inherenceFullPath).ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "DAILYTOTAL_FILE = " + this.DAILYTOTAL_FILE.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfDAILYTOTAL_FILE = " + File.Exists(this.DAILYTOTAL_FILE).ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "TOTALCOUNT_FILE = " + this.TOTALCOUNT_FILE.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfTOTALCOUNT_FILE = " + File.Exists(this.TOTALCOUNT_FILE).ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "TOTALCOUNT2_FILE = " + this.TOTALCOUNT2_FILE.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfTOTALCOUNT2_FILE = " + File.Exists(this.TOTALCOUNT2_FILE).ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "OPERATION_FILE = " + this.OPERATION_FILE.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfOPERATION_FILE = " + File.Exists(this.OPERATION_FILE).ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "EXPORT = " + this.EXPORT.ToString());
            // EXPORT names a folder, so this check uses Directory.Exists rather than File.Exists.
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfEXPORT_Directory = " + Directory.Exists(this.EXPORT).ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "STATE_TYPE = " + this.STATE_TYPE.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "CH_NO = " + this.CH_NO.ToString());
        }
        
        /// <summary>
        /// 起動モード（default:0）
        /// </summary>
        public EStartUpMode startUpMode
        {
            get
            {
                 // Only the three enum values pass through; for example /M=5 or a negative number
                 // yields unitStartUpMode.
                 switch (this.m_startMode)
                 {
                     case (int)EStartUpMode.unitStartUpMode:  return EStartUpMode.unitStartUpMode;
                     case (int)EStartUpMode.controllerMode:   return EStartUpMode.controllerMode;
                     case (int)EStartUpMode.EZLabMode:        return EStartUpMode.EZLabMode;
                     default:           return EStartUpMode.unitStartUpMode;
                 }
            }
        }

        /// <summary>
        /// getLanguage
        /// </summary>
        public string Language
        {
            get
            {
                CReg cReg = new CReg();
                // Registry look-up on every read: the LanguagePath value (empty by default) is the
                // folder under which Common\MSG_<language>.ini must exist.
                cReg.Open( "SOFTWARE\\Zenrotixkoki\\EZ Controller\\InstallInfo", false );

                //インストール先を取得する。
                string folderPath_T = (String)cReg.getValue("LanguagePath", "");

                //ファイル名を取得する。
                folderPath_T = folderPath_T + "\\Common\\MSG_" + this.m_language + ".ini";

                //言語ファイルの存在チェック
                if ( File.Exists( folderPath_T ) == false )
                {
                    // Example: /L=JAPANESE with that folder set to D:\X checks
                    // D:\X\Common\MSG_JAPANESE.ini. If that file is absent the answer is ENGLISH,
                    // not the requested name.
                    return "ENGLISH";
                }

                // With no /L the checked name is MSG_.ini; this check keeps the result ENGLISH
                // even if such a file exists.
                if (this.m_language == "")
                {
                    return "ENGLISH";
                }

                return this.m_language;
            }
        }
        
        /// <summary>
        /// パスワードレベル（default:0）
        /// </summary>
        public EPasswordLevel passwordLevel
        {
            get
            {
                switch (this.m_passwordLevel)
                {
                    // The values start at 128 and have gaps (131, 133 and 135 are not members), so
                    // /P=131 or the default 0 yields noneSpecified.
                    case (int)EPasswordLevel.noneSpecified:          return EPasswordLevel.noneSpecified;
                    case (int)EPasswordLevel.user:                   return EPasswordLevel.user;
                    case (int)EPasswordLevel.owner:                  return EPasswordLevel.owner;
                    case (int)EPasswordLevel.serviceman:             return EPasswordLevel.serviceman;
                    case (int)EPasswordLevel.factoryDefault:         return EPasswordLevel.factoryDefault;
                    case (int)EPasswordLevel.developer:              return EPasswordLevel.developer;
                    case (int)EPasswordLevel.translationSoftware:    return EPasswordLevel.translationSoftware;
                    default:       return EPasswordLevel.noneSpecified;
                 }
            }
        }
        
        /// <summary>
        /// 開始時のパラメータ格納ファイルのフルパス
        /// </summary>
        public string inherenceFullPath
        {
            get
            {
                    // Path.GetFullPath throws on an empty string, so an empty value is returned
                    // unchanged instead of being resolved; the next three path properties use the
                    // same guard.
                    if (this.m_inherenceFileName == "")
                    {
                        return this.m_inherenceFileName;
                    }

                    return System.IO.Path.GetFullPath(this.m_inherenceFileName);
            }
        }
        
        /// <summary>
        /// 日間集計ファイルのフルパス
        /// </summary>
        public string DAILYTOTAL_FILE
        {
            get
            {
                    if (this.m_DAILYTOTAL_FILE == "")
                    {
                        return this.m_DAILYTOTAL_FILE;
                    }

                    // A relative entry such as data\daily.csv becomes a path under the current
                    // working directory at the time of this read.
                    return System.IO.Path.GetFullPath(this.m_DAILYTOTAL_FILE);
            }
        }
        
        /// <summary>
        /// radyzz集計ファイルのフルパス
        /// </summary>
        public string TOTALCOUNT_FILE
        {
            get
            {
                    if (this.m_TOTALCOUNT_FILE == "")
                    {
                        return this.m_TOTALCOUNT_FILE;
                    }

                    return System.IO.Path.GetFullPath(this.m_TOTALCOUNT_FILE);
            }
        }

        /// <summary>
        /// radyzz集計(A4, A5, A6, A7)ファイルのフルパス
        /// </summary>
        public string TOTALCOUNT2_FILE
        {
            get
            {
                if ( this.m_TOTALCOUNT2_FILE == "" )
                {
                    return this.m_TOTALCOUNT2_FILE;
                }

                return System.IO.Path.GetFullPath( this.m_TOTALCOUNT2_FILE );
            }
        }
        
        /// <summary>
        /// 非稼働時間格納ファイルのフルパス
        /// </summary>
        public string OPERATION_FILE
        {
            get
            {
                // Unlike the other paths, the INI value names a folder, and the file name
                // OPERATION.ini is always appended.
                if (this.m_OPERATION_FILE == "")
                {
                     return getSummaryCurrentDirectory() + "\\OPERATION.ini";
                }

                // A folder that does not exist, or a value naming a file, falls back to the
                // install folder. If that registry look-up also fails, the result is just
                // \OPERATION.ini.
                if (!System.IO.Directory.Exists(this.m_OPERATION_FILE))
                {
                    return getSummaryCurrentDirectory() + "\\OPERATION.ini";
                }

                // Example: OPERATION_FILE=data with an existing .\data gives <current
                // directory>\data\OPERATION.ini.
                return System.IO.Path.GetFullPath(this.m_OPERATION_FILE) + "\\OPERATION.ini";
            }
        }
        
        /// <summary>
        /// エクスポート先フォルダのフルパス
        /// </summary>
        public string EXPORT
        {
            get
            {
                
                    if (this.m_EXPORT == "")
                    {
                        // Empty means the install folder, which is itself empty when the registry
                        // look-up fails.
                        return getSummaryCurrentDirectory();
                    }
                    if (System.IO.Directory.Exists(this.m_EXPORT))
                    {
                        return System.IO.Path.GetFullPath(this.m_EXPORT);
                    }

                    // A folder that does not exist is returned unresolved, so the caller gets the
                    // raw INI text, possibly relative.
                    return this.m_EXPORT;
            }
        }

        /// <summary>
        /// Summaryの開始タイプ（default:0）
        /// </summary>
        public EStartType STATE_TYPE
        {
            get
            {
                    // Values 0 to 4 map directly; anything else, including a missing key (default
                    // 0 aside), yields summary.
                    switch (this.m_START_TYPE)
                    {
                        case (int)EStartType.summary: return EStartType.summary;
                        case (int)EStartType.printPrice: return EStartType.printPrice;
                        case (int)EStartType.inputMediaExtraCost: return EStartType.inputMediaExtraCost;
                        case (int)EStartType.indexPrice: return EStartType.indexPrice;
                        case (int)EStartType.paymentMethod: return EStartType.paymentMethod;
                        default: return EStartType.summary;
                     }
            }
        }
        
        /// <summary>
        /// チャートNo（default:1）
        /// </summary>
        public int CH_NO
        {
            get
            {
                    // Only 1 through 999 pass; the default 0, negatives and values such as 1000
                    // all become 1.
                    if (this.m_CH_NO < 1 || 999 < this.m_CH_NO)
                    {
                        return 1;
                    }

                    return this.m_CH_NO;
            }
        }

        /// <summary>
        /// 処理概要：起動時のパラメータを取得する。
        /// 備考：/parameter=valu形式で起動する。
        /// </summary>
        /// <param name="cmds"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private String getStartUpPrameter(string[] cmds, String parameter)
        {
            // Every argument is tested, including index 0 (the program path). The first match
            // wins, and the option name must match exactly, so /m=1 is not /M.
            for (int i = 0; i < cmds.GetLength(0); i++)
            {
                // Splits on every equals sign, so a value containing "=" is cut at its first one;
                // an option written without "=" and a value counts as absent.
                string[] p = cmds[i].Split('=');

                if (p[0] == parameter && p.Length > 1)
                {
                    return p[1];
                }
            }

            // Empty means absent; each caller then keeps its default.
            return "";
        }

        /// <summary>
        /// 処理概要：summaryの格納フォルダを取得する。
        ///     本プロダクトの格納ディレクトリを取得する。
        /// 備考：なし
        /// </summary>
        /// <returns>選択されたファイル名</returns>
        private String getSummaryCurrentDirectory()
        {
            String path;
            // The install path value from a registry key under SOFTWARE loses its last backslash
            // and everything after it. Example: C:\Prog\Summary.exe yields C:\Prog. A value with
            // no backslash, such as an empty one, makes LastIndexOf return -1 and Remove throw;
            // that and any registry error land in the catch, which returns an empty string.
            try
            {
                CReg cReg = new CReg();
                cReg.Open("SOFTWARE\\Zenrotixkoki\\EZ Controller\\Common\\Summary\\InstallInfo", false);

                //インストール先を取得する。
                path = (String)cReg.getValue("InstallPath", "");

                //最後の文字列を削除する。
                path = path.Remove(path.LastIndexOf("\\"), path.Length - path.LastIndexOf("\\"));

                cReg.close();
            }
            catch
            {
                return "";
            }

            return path;
        }

        /// <summary>
        /// EPasswordLevel
        /// </summary>
        public enum EPasswordLevel : int
        {
            /// <summary>
            /// NONE_SPECIFIED
            /// </summary>
            noneSpecified = 128,

            /// <summary>
            /// USER
            /// </summary>
            user = 129,

            /// <summary>
            /// OWNER
            /// </summary>
            owner = 130,

            /// <summary>
            /// SERVICEMAN
            /// </summary>
            serviceman = 132,

            /// <summary>
            /// FACTORY_DEFAULT
            /// </summary>
            factoryDefault = 134,

            /// <summary>
            /// DEVELOPER
            /// </summary>
            developer = 136,

            /// <summary>
            /// TRANSLATION_SOFTWARE
            /// </summary>
            translationSoftware = 254,
        }

        /// <summary>
        /// EStartType
        /// </summary>
        public enum EStartType : int
        {
             /// <summary>
             /// summary
             /// </summary>
            summary = 0,
             /// <summary>
             /// printPrice
             /// </summary>
            printPrice = 1,
             /// <summary>
             /// inputMediaExtraCost
             /// </summary>
            inputMediaExtraCost = 2,
             /// <summary>
             /// indexPrice
             /// </summary>
            indexPrice = 3,
             /// <summary>
             /// paymentMethod
             /// </summary>
            paymentMethod = 4,
        }

        /// <summary>
        /// EStartUpMode
        /// </summary>
        public enum EStartUpMode : int
        {
            /// <summary>
            /// Implicit values 0, 1 and 2; these are the numbers /M accepts, and 0 is the
            /// constructor default.
            /// </summary>
            unitStartUpMode,
            controllerMode,
            EZLabMode,
        }
    }
}
