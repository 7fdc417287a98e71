/*
 * Checks what the customer code keeps between sessions and reads from its tables: shown customers,
 * avatars, gifts, per-customer requests and the line size, plus the localized rows and the walk
 * and hide moves. Saved values sit in the in-memory PlayerPrefs, so the tests that depend on them
 * clear it first, directly or through Shop.Open, and read it back within the same process.
 */
using System;
using Google2u;
using UnityEngine;
using Xunit;

public class SaveTests
{
    [Fact]
    public void ArrivalRecordsTheCustomerAsShown()
    {
        // During the intro only customer 0 arrives, so only it is recorded as shown.
        ClientsManager manager = Shop.Open(false);
        EngineLoop.Run(5f);
        Assert.True(manager.IsClientShown(0));
        Assert.False(manager.IsClientShown(1));
    }

    [Fact]
    public void EveryCustomerHasAnAvatar()
    {
        for (int id = 0; id < ClientsManager.TotalClients; id++)
        {
            // Concatenating the enum value writes its member name, so avatar names follow the
            // eClients names in id order.
            Assert.Equal("Icon_" + (eClients)id, ClientsManager.GetAvatar(id).name);
        }
    }

    [Fact]
    public void GiftsUnlockInTurnWithSpriteAndDescription()
    {
        PlayerPrefs.DeleteAll();
        // Gifts unlock per customer: after gift 0 the next is 1, once gifts 0 to 3 are unlocked
        // the next is -1, and customer 5 is untouched by customer 4's unlocks.
        Assert.Equal(0, ClientsGifts.GetNextGift(4));
        ClientsGifts.UnlockGift(4, 0);
        Assert.True(ClientsGifts.IsGiftUnlocked(4, 0));
        Assert.False(ClientsGifts.IsGiftUnlocked(5, 0));
        Assert.Equal(1, ClientsGifts.GetNextGift(4));
        for (int gift = 1; gift < 4; gift++)
        {
            ClientsGifts.UnlockGift(4, gift);
        }
        Assert.Equal(-1, ClientsGifts.GetNextGift(4));
        Assert.Equal("Gift_1", ClientsGifts.GetGiftSprite(4, 1).name);
        Assert.StartsWith("This cricket", ClientsGifts.GetGiftDescription(4, 1));
    }

    [Fact]
    public void TablesFindRowsByNameAndIdAndTextByColumn()
    {
        GameRow open = Game.Instance.GetRow("Bakery_Open");
        Assert.Same(open, Game.Instance.GetRow(Game.rowIds.Bakery_Open));
        Assert.Same(open, Game.Instance.GetGenRow("Bakery_Open"));
        Assert.Null(Game.Instance.GetRow("Bakery_Unknown"));
        Assert.Equal("Opens in:", open[0]);
        Assert.Equal("Abrimos en:", open.GetStringDataByIndex(1));
        Assert.Equal("Abrimos en:", open.GetStringData("SP"));
        // Column names are matched case-sensitively, and a missing column or out-of-range index
        // gives an empty string rather than throwing.
        Assert.Equal("", open.GetStringData("sp"));
        Assert.Equal("", open.GetStringDataByIndex(2));

        Assert.Equal("Greetings!", Generic_Lines.Instance.GetRow(Generic_Lines.rowIds.Generic_0)._EN);
        Assert.Same(Generic_Lines.Instance.GetRow("Generic_86"), Generic_Lines.Instance.GetGenRow(Generic_Lines.rowIds.Generic_86));
        Assert.Equal("Rise and shine, It's baking time!", Notification_Lines.Instance.GetRow("Notification_Wakeup_0").GetStringData("EN"));
        Assert.Same(Notification_Lines.Instance.GetRow(Notification_Lines.rowIds.Notification_Wakeup_1), Notification_Lines.Instance.GetGenRow("Notification_Wakeup_1"));
        Customer_TrinketsRow trinket = Customer_Trinkets.Instance.GetRow(Customer_Trinkets.rowIds.Customer_4_Trinket_1);
        Assert.Same(trinket, Customer_Trinkets.Instance.GetGenRow("Customer_4_Trinket_1"));
        Assert.Equal("A este grillo le gusta posar de maneras sensuales. Me encanta.", trinket[1]);

        // Text is trimmed, so the padded English cell reads back without its spaces.
        TutorialRow tutorial = new TutorialRow("Tutorial_0", " Drag the bun ", "Arrastra el pan");
        Assert.Equal("Drag the bun", tutorial.GetStringData("EN"));
        Assert.Equal("Arrastra el pan", tutorial[1]);
        Assert.Equal("", tutorial.GetStringDataByIndex(2));
    }

    [Fact]
    public void CustomersSharingAnIdShareTheirSavedRequestAndState()
    {
        PlayerPrefs.DeleteAll();
        Client first = new GameObject("First").AddComponent<Client>();
        Client second = new GameObject("Second").AddComponent<Client>();
        // Both objects share id 6, so request, steps and canAppear are stored per id: the second
        // object sees what the first wrote.
        first.id = second.id = 6;
        Assert.Equal(1, second.RecipeType);
        first.FillData(3, 2, eRequests.Shape, 2);
        first.canAppear = true;
        Assert.Equal(3, second.RecipeType);
        Assert.Equal(2, second.RecipeSubType);
        Assert.Equal(2, second.RequestSteps);
        Assert.True(second.canAppear);
        // Writing 0 reads back as 1, the same value a fresh save gives.
        second.RecipeType = 0;
        Assert.Equal(1, first.RecipeType);
    }

    [Fact]
    public void WalkingReachesTheNodeAndHidingLeavesTheLine()
    {
        ClientsManager manager = Shop.Open(true);
        // With the next wave ten minutes out, the scene seats no wave while this customer walks on
        // its own.
        ClientsManager.NextClientTime = DateTime.Now.AddMinutes(10.0);
        Client client = manager.clients[5];
        Client arrived = null;
        bool second = false;
        client.MoveToPath(manager.MainClientNode[2], 0f, walker => arrived = walker);
        Assert.True(client.walking && client.gameObject.activeSelf);
        EngineLoop.Run(2f);
        Assert.Same(client, arrived);
        Assert.False(client.walking);
        Assert.Equal(manager.MainClientNode[2].position, client.transform.position);

        client.canAppear = true;
        client.SendToHide(manager.BackNode, 0f, () => second = true);
        // Eight seconds let the customer reach BackNode; arriving is expected to run the callback,
        // clear canAppear and deactivate it, and HideClient below does the same at once without a
        // walk.
        EngineLoop.Run(8f);
        Assert.True(second);
        Assert.False(client.canAppear || client.gameObject.activeSelf);

        client.EnableGameClient();
        client.canAppear = true;
        client.HideClient();
        Assert.False(client.canAppear || client.gameObject.activeSelf);
    }

    [Fact]
    public void LineSizeFollowsTheOpenBooks()
    {
        PlayerPrefs.DeleteAll();
        int[] sizes = new int[] { 5, 7, 8, 10 };
        for (int books = 1; books <= 4; books++)
        {
            if (books > 1)
            {
                // Unlocks accumulate because the save is not cleared inside the loop: book 1 alone
                // gives 5, adding book 2 gives 7, book 3 gives 8 and book 4 gives 10.
                HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.BookUnlocked_, books, 1);
            }
            TutorialManager.isIntroTutorial = false;
            ShopScene.Build();
            EngineLoop.Step();
            Assert.Equal(sizes[books - 1], HyperSave.GetInt(HyperSaveNames.IntKeys.clientsCount));
        }
    }
}
