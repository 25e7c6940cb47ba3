/*
 * Defines message numbers as named integer constants. Each constant's value equals the number at
 * the end of its name, so a name can be checked against its value at a glance.
 */
namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// メッセージ番号（名前の末尾の番号）
    /// </summary>
    public static class MESNO
    {
        public const int STR_WAVE_LINE_2002 = 2002;
        public const int STR_CASE_2246 = 2246;
        public const int STR_FAIL_REGISTRATION_3219 = 3219;
        public const int STR_INPUT_MEDEIA_3326 = 3326;
        public const int STR_CUTS_3451 = 3451;
        public const int STR_SETS_3452 = 3452;
        /// <summary>
        /// The film-size constants run in order from 4397 to 4408, three per size (A, B, C) for
        /// 135, 120, 110 and 240.
        /// </summary>
        public const int STR_135A_4397 = 4397;
        public const int STR_135B_4398 = 4398;
        public const int STR_135C_4399 = 4399;
        public const int STR_120A_4400 = 4400;
        public const int STR_120B_4401 = 4401;
        public const int STR_120C_4402 = 4402;
        public const int STR_110A_4403 = 4403;
        public const int STR_110B_4404 = 4404;
        public const int STR_110C_4405 = 4405;
        public const int STR_240A_4406 = 4406;
        public const int STR_240B_4407 = 4407;
        public const int STR_240C_4408 = 4408;
        public const int STR_RETURN_20125 = 20125;
        public const int STR_FINISH_REGISTRATION_61231 = 61231;
    }

}
