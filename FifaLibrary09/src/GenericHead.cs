namespace FifaLibrary09
{
    /// <summary>
    /// The generic heads and hairs of the game: the head model codes of each ethnic set and the
    /// hair model codes of each hair set, in the order of the combo items that name them, and
    /// the far (low detail) hair of each hair code. ManagerMaster and FaceDesignMaster name the
    /// sets differently; both names stand for one value.
    /// </summary>
    public class GenericHead
    {
        public enum EHeadModelSet
        {
            None = 0, NONE = 0,
            Caucasic = 1, CAUC = 1,
            Latin = 2, LATIN = 2,
            African = 3, BLACK = 3,
            Asiatic = 4, ASIA = 4
        }

        public enum EHairModelSet
        {
            None = 0, NONE = 0,
            ModelSetShaved = 1, SHA = 1,
            ModelSetVeryShort = 2, VSH = 2,
            ModelSetShort = 3, SHO = 3,
            ModelSetModern = 4, MOD = 4,
            ModelSetMedium = 5, MID = 5,
            ModelSetLong = 6, LON = 6,
            ModelSetAfro = 7, AFR = 7,
            ModelSetHeadband = 8, HEB = 8
        }

        public static readonly int[] c_CaucasicModels = {
            1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 2000,
            2001, 2002, 2003, 2004, 2005, 2006, 2007, 2008, 2009, 2010, 2012, 3500, 3501, 3502, 3503, 3504,
            3505, 4000, 4001, 4002, 4003 };
        public static readonly int[] c_LatinModels = {
            1500, 1501, 1502, 1503, 1504, 1505, 1506, 1507, 1508, 1509, 1510, 1511, 1512, 1513, 1514, 1515,
            1516, 1517, 1518, 1519, 1520, 1521, 1522, 1523, 1524, 1525, 1526, 2500, 2501, 2502, 2503, 2504,
            2505, 2506 };
        public static readonly int[] c_AfricanModels = {
            1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010, 1011, 1012, 1013, 1014, 1015,
            1016, 1017, 1018, 3000, 3001, 3002, 3003, 3004, 3005, 4500, 4501, 4502, 5000, 5001, 5002, 5003 };
        public static readonly int[] c_AsiaticModels = {
            500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511, 512, 513, 514, 515, 516, 517, 518,
            519, 520 };

        public static readonly int[] c_ShavenModels = {
            0, 25, 1, 43, 41, 46 };
        public static readonly int[] c_VeryShortModels = {
            26, 29, 47, 72, 92, 16, 28, 31, 37, 40, 45, 65, 77, 90 };
        public static readonly int[] c_ShortModels = {
            2, 21, 22, 30, 38, 54, 57, 70, 75, 78, 82, 97 };
        public static readonly int[] c_ModernModels = {
            17, 18, 19, 24, 39, 60, 61, 63, 64, 86, 88, 89, 94 };
        public static readonly int[] c_MediumModels = {
            36, 74, 13, 35, 59, 69, 73, 85, 93, 32, 66, 67, 68, 14, 20, 23, 58, 62, 83, 95, 22, 52, 87 };
        public static readonly int[] c_LongModels = {
            8, 9, 15, 44, 84, 34, 10, 33, 12, 80, 11, 51, 79, 53, 7, 48 };
        public static readonly int[] c_AfroModels = {
            71, 4, 42, 27, 5, 6, 96, 3 };
        public static readonly int[] c_HeadbendModels = {
            55, 56, 76, 81, 49, 91 };

        private static readonly int[][] s_HeadSets = { null, c_CaucasicModels, c_LatinModels, c_AfricanModels, c_AsiaticModels };
        private static readonly int[][] s_HairSets = { null, c_ShavenModels, c_VeryShortModels, c_ShortModels,
            c_ModernModels, c_MediumModels, c_LongModels, c_AfroModels, c_HeadbendModels };

        /// <summary>
        /// The far hair (0..17) of each hair code: the far hair of its hair set, 0 for shaved up
        /// to 7 for headband; a code the sets do not list has far hair 0.
        /// </summary>
        public static readonly int[] c_LowHair = BuildLowHair();

        private static int[] BuildLowHair()
        {
            int[] lowHair = new int[98];
            for (int set = s_HairSets.Length - 1; set >= 1; set--)
                foreach (int code in s_HairSets[set]) lowHair[code] = set - 1;
            return lowHair;
        }

        /// <summary>
        /// The set of a head code, None when no set lists it.
        /// </summary>
        public static EHeadModelSet GetModelSet(int headTypeCode)
        {
            for (int set = 1; set < s_HeadSets.Length; set++)
                if (System.Array.IndexOf(s_HeadSets[set], headTypeCode) >= 0) return (EHeadModelSet)set;
            return EHeadModelSet.None;
        }

        public static int GetModelId(EHeadModelSet set, int index)
        {
            return s_HeadSets[(int)set][index];
        }

        /// <summary>
        /// The row of the head code in its set, -1 when absent.
        /// </summary>
        public static int GetModelSetIndex(EHeadModelSet set, int headTypeCode)
        {
            return System.Array.IndexOf(s_HeadSets[(int)set], headTypeCode);
        }

        /// <summary>
        /// The first set that lists the hair code, None when no set lists it.
        /// </summary>
        public static EHairModelSet GetHairModelSet(int hairTypeCode)
        {
            for (int set = 1; set < s_HairSets.Length; set++)
                if (System.Array.IndexOf(s_HairSets[set], hairTypeCode) >= 0) return (EHairModelSet)set;
            return EHairModelSet.None;
        }

        /// <summary>
        /// The row of the hair code in its set, -1 when absent.
        /// </summary>
        public static int GetHairModelSetIndex(EHairModelSet set, int hairTypeCode)
        {
            if (set == EHairModelSet.None) return -1;
            return System.Array.IndexOf(s_HairSets[(int)set], hairTypeCode);
        }
    }
}
