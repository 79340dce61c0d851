using System;

namespace EasyTaxpayer.Banking;

/// <summary>
/// The year-end bank balances NewYearForm carries into the new year; no file in src holds them. This
/// program keeps no bank accounts (no table holds a bank balance), so at the year's end there is no
/// balance to close and none to open: both calls leave the data as it is.
/// </summary>
internal static class BankBalances
{
    public static void SetCurrentYearAutoBalance(DateTime yearEnd)
    {
    }

    public static void SetNextYearAutoBalance(DateTime yearEnd)
    {
    }
}
