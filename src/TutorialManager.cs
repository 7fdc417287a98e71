using UnityEngine;

/// <summary>
/// The saved tutorial flags, and the tutorial's start: a new save is in the intro and the first
/// tutorial. The intro seats its customer once ClientsManager has started; once that customer has
/// been served and has walked out, the line follows, and the next close ends the tutorial.
/// </summary>
public class TutorialManager : MonoBehaviour
{
    private bool introStarted;
    private Client servedClient;

    public static bool isIntroTutorial
    {
        get
        {
            return HyperSave.GetInt(HyperSaveNames.IntKeys.introTutorialDone) == 0;
        }
        set
        {
            HyperSave.SetInt(HyperSaveNames.IntKeys.introTutorialDone, value ? 0 : 1);
        }
    }

    public static bool isFirstTutorial
    {
        get
        {
            return HyperSave.GetInt(HyperSaveNames.IntKeys.firstTutorialDone) == 0;
        }
        set
        {
            HyperSave.SetInt(HyperSaveNames.IntKeys.firstTutorialDone, value ? 0 : 1);
        }
    }

    public static bool isTutorialOver
    {
        get
        {
            return HyperSave.GetInt(HyperSaveNames.IntKeys.tutorialOver) == 1;
        }
        set
        {
            HyperSave.SetInt(HyperSaveNames.IntKeys.tutorialOver, value ? 1 : 0);
        }
    }

    private void Awake()
    {
        Client.OnFoodDelivered += this.FoodDelivered;
        ClientsManager.ShopClosed += this.ShopClosed;
    }

    /// <summary>
    /// Runs after every Start, so ClientsManager has hidden the line before the intro seats its
    /// customer.
    /// </summary>
    private void Update()
    {
        if (TutorialManager.isIntroTutorial && !this.introStarted)
        {
            this.introStarted = true;
            ClientsManager.instance.TriggerTutorialStart();
        }
        else if (this.servedClient != null && !this.servedClient.gameObject.activeSelf)
        {
            this.servedClient = null;
            TutorialManager.isIntroTutorial = false;
            TutorialManager.isFirstTutorial = false;
            ClientsManager.instance.TriggerTutorialStart();
        }
    }

    private void FoodDelivered(Client client)
    {
        if (TutorialManager.isIntroTutorial)
        {
            this.servedClient = client;
        }
    }

    private void ShopClosed()
    {
        if (!TutorialManager.isFirstTutorial)
        {
            TutorialManager.isTutorialOver = true;
        }
    }
}
