using UnityEngine;

/// <summary>
/// Saved ints on PlayerPrefs. A key is the enum name followed by its index or indexes, such as
/// "ClientLove_3"; an unset key reads 0.
/// </summary>
public static class HyperSave
{
    public static int GetInt(HyperSaveNames.IntKeys key)
    {
        return PlayerPrefs.GetInt(key.ToString());
    }

    public static void SetInt(HyperSaveNames.IntKeys key, int value)
    {
        PlayerPrefs.SetInt(key.ToString(), value);
    }

    public static int GetFixedInt(HyperSaveNames.FixedIntKeys key, int index)
    {
        return PlayerPrefs.GetInt(key.ToString() + index);
    }

    public static void SetFixedInt(HyperSaveNames.FixedIntKeys key, int index, int value)
    {
        PlayerPrefs.SetInt(key.ToString() + index, value);
    }

    public static int GetPairedIntValue(HyperSaveNames.MixedKeys key, int a, int b)
    {
        return PlayerPrefs.GetInt(key + "_" + a + "_" + b);
    }

    public static void SetPairedIntValue(HyperSaveNames.MixedKeys key, int a, int b, int value)
    {
        PlayerPrefs.SetInt(key + "_" + a + "_" + b, value);
    }
}
