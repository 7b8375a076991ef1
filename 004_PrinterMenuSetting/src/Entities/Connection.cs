/*
 * Holds the chosen connection type as one shared integer field.
 */
using System;

namespace PrinterMenuSetting.Entities
{
    public class Connection
    {
        public static Int32 ConnectType;
    }
}
