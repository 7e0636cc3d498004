/*
 * Keeps the window's size and location as user-scoped settings, defaulting to 800×600 and (100,
 * 100). The form reads the single shared instance, and Program saves it after the window closes.
 */
using System.Configuration;
using System.Drawing;

namespace TrainingSW2015.My;

internal sealed class MySettings : ApplicationSettingsBase
{
    [UserScopedSetting]
    [DefaultSettingValue("800, 600")]
    public Size Form_Size
    {
        get
        {
            return (Size)this["Form_Size"];
        }
        set
        {
            this["Form_Size"] = value;
        }
    }

    [UserScopedSetting]
    [DefaultSettingValue("100, 100")]
    public Point Form_Location
    {
        get
        {
            return (Point)this["Form_Location"];
        }
        set
        {
            this["Form_Location"] = value;
        }
    }
}

internal static class MySettingsProperty
{
    /// <summary>
    /// One instance for the whole run, so values set by any form are the ones Save writes.
    /// </summary>
    internal static MySettings Settings { get; } = new MySettings();
}
