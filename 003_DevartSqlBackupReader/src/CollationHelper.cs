/*
 * Holds one static lookup from integer keys to collation name strings.
 */
using System.Collections.Generic;
using System.Text;

namespace Devart.SqlBackupReader
{
    internal static partial class CollationHelper
    {
        /// <summary>
        /// Static and not assigned here, so it starts as null.
        /// </summary>
        private static Dictionary<int, string> collationNames;
    }
}
