/*
 * Flags enum where zero, OK, means no error bits are set.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValdaLor.Classes
{
    #region DeleteStates
    [Flags]
    public enum DeleteStates
    {
        OK = 0,
        IDError = 1
    }
    #endregion
}
