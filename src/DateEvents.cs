using System;
using UnityEngine;

/// <summary>
/// Dates saved in PlayerPrefs; an unset date is DateTime.MinValue.
/// </summary>
public static class DateEvents
{
    public static DateTime GetDate(string key)
    {
        if (!PlayerPrefs.HasKey(key))
        {
            return DateTime.MinValue;
        }
        return new DateTime(long.Parse(PlayerPrefs.GetString(key)));
    }

    public static void UpdateDatePair(string key, DateTime date)
    {
        PlayerPrefs.SetString(key, date.Ticks.ToString());
    }
}
