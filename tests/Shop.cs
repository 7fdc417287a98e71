using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the example's shop scene on a new save, with the tutorial over unless the intro is wanted.
/// </summary>
internal static class Shop
{
    public static ClientsManager Open(bool tutorialOver)
    {
        PlayerPrefs.DeleteAll();
        RensaVia.Hyper.Notifications.pending.Clear();
        ClientsManager.TryingSpawningLove = false;
        if (tutorialOver)
        {
            TutorialManager.isIntroTutorial = false;
            TutorialManager.isFirstTutorial = false;
            TutorialManager.isTutorialOver = true;
        }
        return ShopScene.Build();
    }

    /// <summary>
    /// Gives the customer in the slot a Result request for book 1, product 0, and serves it that.
    /// </summary>
    public static bool ServeMatch(ClientsManager manager, int slot)
    {
        manager.mainClients[slot].FillData(1, 0, eRequests.Result);
        return manager.DropSlotIngredient(1, 0, slot, 0);
    }

    public static string LastTrigger(Animator animator)
    {
        return animator.triggers.Count > 0 ? animator.triggers[animator.triggers.Count - 1] : null;
    }
}
