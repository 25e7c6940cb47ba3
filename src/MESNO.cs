namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// メッセージ番号（名前の末尾の番号）
    /// </summary>
    public static class MESNO
    {
        public const int STR_MESSAGE_2002 = 2002;
        public const int STR_CASE_2246 = 2246;
        public const int STR_FAIL_REGISTRATION_3219 = 3219;
        public const int STR_INPUT_MEDEIA_3326 = 3326;
        public const int STR_CUTS_3451 = 3451;
        public const int STR_SETS_3452 = 3452;
        public const int STR_MESSAGE_4397 = 4397;
        public const int STR_MESSAGE_4398 = 4398;
        public const int STR_MESSAGE_4399 = 4399;
        public const int STR_MESSAGE_4400 = 4400;
        public const int STR_MESSAGE_4401 = 4401;
        public const int STR_MESSAGE_4402 = 4402;
        public const int STR_MESSAGE_4403 = 4403;
        public const int STR_MESSAGE_4404 = 4404;
        public const int STR_MESSAGE_4405 = 4405;
        public const int STR_MESSAGE_4406 = 4406;
        public const int STR_MESSAGE_4407 = 4407;
        public const int STR_MESSAGE_4408 = 4408;
        public const int STR_RETURN_20125 = 20125;
        public const int STR_FINISH_REGISTRATION_61231 = 61231;
    }

}
