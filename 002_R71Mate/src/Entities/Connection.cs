/*
 * Exposes one static integer, ConnectType, which starts at zero and is shared across the whole
 * process.
 */
using System;

namespace R71Mate.Entities
{
    public class Connection
    {
        #region Connect Object
        public static int ConnectType = 0;
        #endregion
    }
}
