/*
 * Holds ConnectType as a static integer shared without any Connection instance.
 */
using System.IO.Ports;

namespace T52Mate.Entities
{
    public class Connection
    {
        public static int ConnectType;
    }
}
