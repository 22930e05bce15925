/*
 * Holds two static string-to-double dictionaries that the whole program shares; they start empty,
 * and nothing in this class fills them.
 */
using System.Collections.Generic;

namespace DAM_pro.entity.DM
{
    class DMChangeKVal
    {
        public static Dictionary<string, double> keyValuePairs = new Dictionary<string, double>();
        public static Dictionary<string, double> keyValuePairs_32 = new Dictionary<string, double>();
    }
}
