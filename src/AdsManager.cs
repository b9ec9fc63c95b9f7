/*
 * Keeps, per ad type, the local time until which ads stay off, in one shared instance's
 * dictionary.
 */
using System;
using System.Collections.Generic;

public class AdsManager
{
    public static readonly AdsManager Instance = new();

    public enum AdType { Banner, Interstitial }

    public enum PeriodType { Week }

    public readonly Dictionary<AdType, DateTime> disabledUntil = new();

    /// <summary>
    /// Repeating a call for a type replaces its end time; period is never read.
    /// </summary>
    public void DisableAds(AdType type, PeriodType period, TimeSpan extra)
    {
        // Week is the only period.
        disabledUntil[type] = DateTime.Now + TimeSpan.FromDays(7) + extra;
    }
}
