using System;

namespace ValdaLor.Classes;

/// <summary>
/// Writes one entry in the activity log (table Log) for a job the user ran, with this computer's
/// name, the job kind and whether it went through.
/// </summary>
public static class ActivityLog
{
    public enum ActivityType
    {
        ExcelImport = 1
    }

    public static void Add(ActivityType type, bool success)
    {
        Log.Insert(new Log(0, Environment.MachineName) { Type = (int)type, DateAndTime = DateTime.Now, Desc = success.ToString() });
    }
}
