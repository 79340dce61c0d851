/*
 * Declares enums for combinable access-permission bits, a log category, tile kinds and
 * user-deletion outcome flags.
 */
using System;
using System.Windows.Forms;
using System.Text.Json;

namespace ValdaLor.Classes
{
    [Flags]
    public enum AccessRules
    {
        View = 1,
        Add = 2,
        Edit = 4,
        Delete = 8
    }

    public enum LogTypes
    {
        Backup = 1
    }

    public enum TileType { Empty, Red, Green, Blue, Yellow, Orange, Purple, LightBlue, Wall }

    [Flags]
    public enum UserDeleteState
    {
        /// <summary>
        /// Zero means no error bits are set, so check it with equality, because HasFlag(OK) is true
        /// for every value.
        /// </summary>
        OK = 0,
        IDError = 1,
        OtherError = 2
    }
}
