using UnityEngine;

/// <summary>
/// The player's saved music and notification choices.
/// </summary>
public class SoundSettings : MonoBehaviour
{
    public static SoundSettings instance;
    public GameObject music;

    private void Awake()
    {
        SoundSettings.instance = this;
    }

    /// <summary>
    /// Notifications are allowed unless the player turned them off.
    /// </summary>
    public static bool CanNotify()
    {
        return HyperSave.GetInt(HyperSaveNames.IntKeys.notificationsOff) == 0;
    }

    /// <summary>
    /// Plays the music unless the player turned it off.
    /// </summary>
    public void MuteMusic()
    {
        this.music.SetActive(HyperSave.GetInt(HyperSaveNames.IntKeys.musicOff) == 0);
    }
}
