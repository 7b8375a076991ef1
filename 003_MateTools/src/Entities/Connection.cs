/*
 * Keeps one static connection type value shared process-wide, starting at zero.
 */
using MateTools.UserMessages;

namespace MateTools.Entities
{
    public class Connection
    {
        public static int ConnectType = 0;

        public Connection()
        {
        }
    }
}
