using Google2u;
using UnityEngine;

public static class LanguageWizard
{
    /// <summary>
    /// The table column of the saved language: "SP" once Spanish is saved, else "EN".
    /// </summary>
    public static string Language
    {
        get
        {
            return PlayerPrefs.GetString("Language") == "SP" ? "SP" : "EN";
        }
    }

    public static string GetGameText(string key)
    {
        return Game.Instance.GetRow(key).GetStringData(LanguageWizard.Language);
    }
}
