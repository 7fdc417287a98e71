/// <summary>
/// The names of the saved keys; HyperSave adds the indexes.
/// </summary>
public static class HyperSaveNames
{
    public enum IntKeys
    {
        clientsCount,
        coins,
        musicOff,
        notificationsOff,
        introTutorialDone,
        firstTutorialDone,
        tutorialOver
    }

    public enum FixedIntKeys
    {
        ClientIngredientType_,
        ClientIngredientSubType_,
        ClientEnabled_,
        ClientTotalSteps_,
        ClientSteps_,
        ClientLove_,
        ClientLoveLevel_,
        BookUnlocked_
    }

    public enum MixedKeys
    {
        Gifts
    }
}
