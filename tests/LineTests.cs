/*
 * Drives the shop scene through EngineLoop and checks how the customer line is seated, served,
 * rewarded and closed, and how reminders are scheduled. Every test starts from Shop.Open, which
 * wipes PlayerPrefs and pending notifications and rebuilds the scene, because coins, tutorial
 * flags, the wave time and the shop events live in static members that would otherwise carry over
 * from one test to the next. Game time moves only through EngineLoop.Step and Run, while wave
 * times are compared with the wall clock DateTime.Now, so checks on them allow a few seconds of
 * slack.
 */
using System;
using System.Threading;
using Google2u;
using RensaVia;
using UnityEngine;
using Xunit;

public class LineTests
{
    [Fact]
    public void DueWaveSeatsTheLineAndIsNextDueTenMinutesAfterTheTutorial()
    {
        ClientsManager manager = Shop.Open(true);
        // With the tutorial over and a wave due, five seconds of loop time are expected to let the
        // three front customers finish walking onto their nodes.
        EngineLoop.Run(5f);
        for (int i = 0; i < 3; i++)
        {
            Client client = manager.mainClients[i];
            Assert.True(client.gameObject.activeSelf && client.canAppear && !client.walking);
            Assert.Equal(manager.MainClientNode[i].position, client.transform.position);
            Assert.True(manager.ClientRequestBubble[i].gameObject.activeSelf);
            Assert.Equal("Open", Shop.LastTrigger(manager.ClientRequestBubble[i]));
        }
        // Five customers may appear, the line size that LineSizeFollowsTheOpenBooks expects when
        // only book 1 is open.
        Assert.Equal(5, manager.clients.FindAll(client => client.canAppear).Count);
        Assert.Equal("Open", Shop.LastTrigger(manager.doorAnimator));
        // The next wave is set ten minutes ahead on the wall clock; the 0.1 minute lower bound
        // allows six seconds for the run.
        Assert.InRange((ClientsManager.NextClientTime - DateTime.Now).TotalMinutes, 9.9, 10.0);
    }

    [Fact]
    public void StartRedrawsTheLineWhenTheWaveIsNotYetDueAndCancelsReminders()
    {
        ClientsManager manager = Shop.Open(true);
        // Pushing the wave ten minutes out means Start must rebuild the line from the saved state
        // instead of seating a new wave.
        ClientsManager.NextClientTime = DateTime.Now.AddMinutes(10.0);
        // Only this customer is marked as able to appear, so it is the one expected in slot 0,
        // still walking after a single step, and the reminder queued next should be gone once the
        // shop starts.
        manager.clients[3].canAppear = true;
        Hyper.Notifications.CreateNotification(60, "text", "title");
        EngineLoop.Step();
        Assert.Same(manager.clients[3], manager.mainClients[0]);
        Assert.True(manager.clients[3].walking);
        Assert.Empty(Hyper.Notifications.pending);
    }

    [Fact]
    public void TutorialSeatsCustomerZeroThenTheLineAndEndsAtTheNextClose()
    {
        // With the intro wanted, only customer 0 is expected, asking for the exact result of book
        // 1, product 2; the request sprite name is built from those two numbers.
        ClientsManager manager = Shop.Open(false);
        EngineLoop.Run(5f);
        Client first = manager.mainClients[0];
        Assert.Equal(0, first.id);
        Assert.Equal(1, first.RecipeType);
        Assert.Equal(2, first.RecipeSubType);
        Assert.Equal(eRequests.Result, first.requestType);
        Assert.Equal("Product_1_2", ClientRequestsData.instance.requestSprites[0].sprite.name);
        Assert.False(manager.clients[1].gameObject.activeSelf);
        Assert.False(manager.ClientRequestBubble[1].gameObject.activeSelf);

        // Serving that exact product to slot 0 is accepted; nine more seconds let the customer
        // leave and end the intro, after which customer 1 moves to the front.
        Assert.True(manager.DropSlotIngredient(1, 2, 0, 0));
        EngineLoop.Run(9f);
        Assert.False(TutorialManager.isIntroTutorial);
        Assert.Same(manager.clients[1], manager.mainClients[0]);
        // Each round serves every seated customer that has stopped walking its own book and
        // product in its own slot; the cap of five rounds keeps a tutorial that never ends from
        // looping forever, and the assertion below then reports it.
        for (int round = 0; round < 5 && !TutorialManager.isTutorialOver; round++)
        {
            for (int i = 0; i < 3; i++)
            {
                Client client = manager.mainClients[i];
                if (client != null && !client.walking)
                {
                    manager.DropSlotIngredient(client.RecipeType, client.RecipeSubType, i, 0);
                }
            }
            EngineLoop.Run(9f);
        }
        Assert.True(TutorialManager.isTutorialOver);
        Assert.Equal("Close", Shop.LastTrigger(manager.doorAnimator));
    }

    [Fact]
    public void ServingPaysAndReactsThenTheCustomerLeavesOrAsksAgain()
    {
        ClientsManager manager = Shop.Open(true);
        int delivered = 0;
        Client.ClientCall count = client => delivered++;
        Client.OnFoodDelivered += count;
        EngineLoop.Step();
        // One step in, the customer in slot 0 is still walking and the drop is expected to be
        // refused even though the request matches; refused drops do not raise OnFoodDelivered,
        // which is why the count ends at 2.
        Assert.False(Shop.ServeMatch(manager, 0));
        EngineLoop.Run(5f);
        Client matched = manager.mainClients[0];
        Client missed = manager.mainClients[1];

        Assert.True(Shop.ServeMatch(manager, 0));
        // From an empty save a matched Result pays between 8 and 14 coins.
        Assert.InRange(Inventory.Coins, 8, 14);
        Assert.Equal("happy", Shop.LastTrigger(matched.mAnimator));
        // The customer in slot 0 has already been served, so a second drop there is refused.
        Assert.False(manager.DropSlotIngredient(1, 0, 0, 0));
        EngineLoop.Run(1f);
        int coins = Inventory.Coins;
        // The fourth argument gives the request two steps; book 2 against a book 1 request is
        // still accepted but pays one coin and saddens the customer, and nine seconds later one
        // step is left and the customer stays in line.
        missed.FillData(1, 0, eRequests.Result, 2);
        Assert.True(manager.DropSlotIngredient(2, 0, 1, 0));
        Assert.Equal(coins + 1, Inventory.Coins);
        Assert.Equal("sad", Shop.LastTrigger(missed.mAnimator));
        EngineLoop.Run(0.5f);
        Assert.Equal("Sad", ClientRequestsData.instance.expression.sprite.name);

        EngineLoop.Run(9f);
        Client.OnFoodDelivered -= count;
        Assert.Equal(2, delivered);
        Assert.False(matched.gameObject.activeSelf);
        Assert.DoesNotContain(matched, manager.mainClients);
        Assert.True(missed.canAppear);
        Assert.Equal(1, missed.RequestSteps);
        Assert.DoesNotContain(null, manager.mainClients);

        // Two customers served in the same frame both walk out.
        Client first = manager.mainClients[0];
        Client second = manager.mainClients[2];
        Assert.True(Shop.ServeMatch(manager, 0) && Shop.ServeMatch(manager, 2));
        EngineLoop.Run(9f);
        Assert.False(first.gameObject.activeSelf || second.gameObject.activeSelf);
    }

    [Fact]
    public void GiveFoodJudgesEachRequestType()
    {
        Shop.Open(true);
        Client client = ClientsManager.instance.clients[4];
        // Book 1 holds a round brown product 0, a square brown product 1 and a round white product 2.
        object[][] cases = new object[][]
        {
            new object[] { eRequests.Book, 1, 2, true },
            new object[] { eRequests.Book, 2, 0, false },
            new object[] { eRequests.Color, 2, 2, true },
            new object[] { eRequests.Color, 1, 2, false },
            new object[] { eRequests.Shape, 1, 2, true },
            new object[] { eRequests.Shape, 1, 1, false },
            new object[] { eRequests.ColorShape, 1, 0, true },
            new object[] { eRequests.ColorShape, 1, 1, false },
            new object[] { eRequests.ColorShape, 1, 2, false },
            new object[] { eRequests.Result, 1, 0, true },
            new object[] { eRequests.Result, 1, 1, false },
            new object[] { eRequests.Any, 1, 0, true },
            new object[] { eRequests.LockedColor, 1, 0, false }
        };
        foreach (object[] delivery in cases)
        {
            client.FillData(1, 0, (eRequests)delivery[0]);
            client.GiveFood((int)delivery[1], (int)delivery[2], 0, 0);
            Assert.True((bool)delivery[3] == ClientsManager.instance.isHappy, delivery[0] + " " + delivery[1] + "/" + delivery[2]);
        }
        // The last request filled was LockedColor, so the AnyAnimation flag is expected off;
        // indexing the Animator's bools throws unless SetBool was called for that name, so this
        // also checks that the flag was written.
        Assert.False(ClientRequestsData.instance.orderBubbles[0].GetComponent<Animator>().bools["AnyAnimation"]);
    }

    [Fact]
    public void LoveLevelsUpAtTheThresholdUpToFourThenGivesTheGoldenHeart()
    {
        ClientsManager manager = Shop.Open(true);
        int levelled = -1;
        ClientsManager.ClientManagerIDCall record = id => levelled = id;
        ClientsManager.OnClientLevelUp += record;
        EngineLoop.Run(5f);
        Client client = manager.mainClients[0];
        // One love short of the threshold, a single match is expected to raise the level from 0 to
        // 1 and reset love to 0.
        manager.SetClientLove(client.id, manager.loveBar.LevelLove - 1);
        Shop.ServeMatch(manager, 0);
        EngineLoop.Run(1f);
        Assert.Equal(client.id, levelled);
        Assert.Equal(1, manager.GetClientLoveLevel(client.id));
        Assert.Equal(0, manager.GetClientLove(client.id));

        levelled = -1;
        manager.SetClientLoveLevel(client.id, 4);
        manager.LevelUp(client.id);
        ClientsManager.OnClientLevelUp -= record;
        Assert.Equal(4, manager.GetClientLoveLevel(client.id));
        Assert.Equal(-1, levelled);

        // A maxed customer whose id is not its slot's index.
        int slot = manager.mainClients[1].id != 1 ? 1 : 2;
        Client maxed = manager.mainClients[slot];
        manager.SetClientLoveLevel(maxed.id, 4);
        Shop.ServeMatch(manager, slot);
        EngineLoop.Run(1f);
        Assert.True(manager.goldenHearth.activeSelf);
        Assert.Equal(0, manager.GetClientLove(maxed.id));
    }

    [Fact]
    public void ClosingShowsTheWaitAndTheBunnySleepsFromTheSecondClose()
    {
        ClientsManager manager = Shop.Open(true);
        ClientsManager.NextClientTime = DateTime.Now.AddMinutes(10.0);
        int closed = 0;
        ClientsManager.ClientManagerCall count = () => closed++;
        ClientsManager.ShopClosed += count;
        EngineLoop.Step();
        Assert.Equal(1, closed);
        Assert.False(ClientsManager.isShopOpen);
        // Just under ten minutes shows as nine minutes and fifty-odd seconds; the prefix leaves
        // the last seconds digit free.
        Assert.StartsWith("Opens in: 9m 5", manager.WaitTimeBubble.text.text);
        Assert.False(manager.ClientRequestBubble[0].gameObject.activeSelf);
        Assert.Equal("Close", Shop.LastTrigger(manager.doorAnimator));
        Assert.False(manager.bunnyAnimator.bools.ContainsKey("IsSleeping") && manager.bunnyAnimator.bools["IsSleeping"]);

        manager.CloseShop();
        ClientsManager.ShopClosed -= count;
        Assert.True(manager.bunnyAnimator.bools["IsSleeping"]);

        // The bubble hides itself once its wall-clock target passes, so the test sleeps in real
        // time rather than running loop time.
        manager.WaitTimeBubble.Enable(DateTime.Now.AddMilliseconds(20.0));
        Thread.Sleep(40);
        EngineLoop.Step();
        Assert.False(manager.WaitTimeBubble.gameObject.activeSelf);
    }

    [Fact]
    public void BellIsFreeInTheTutorialThenCostsCoins()
    {
        ClientsManager manager = Shop.Open(false);
        int rung = 0;
        ClientsManager.ClientManagerCall count = () => rung++;
        ClientsManager.OnBellUsed += count;
        manager.TryPurchaseBell();
        Assert.Equal(1, rung);
        Assert.Equal(0, Inventory.Coins);

        TutorialManager.isTutorialOver = true;
        Inventory.Coins = 200;
        manager.TryPurchaseBell();
        Assert.Equal(2, rung);
        // Outside the tutorial a ring costs 150: 200 coins leave 50, and the next try with 50 is
        // refused without ringing.
        Assert.Equal(50, Inventory.Coins);
        manager.TryPurchaseBell();
        ClientsManager.OnBellUsed -= count;
        Assert.Equal(2, rung);
        Assert.Equal(50, Inventory.Coins);
    }

    [Fact]
    public void ForcedResetOpensAWaveAtOnceAndWavesGrowApart()
    {
        ClientsManager manager = Shop.Open(true);
        ClientsManager.NextClientTime = DateTime.Now.AddHours(1.0);
        EngineLoop.Step();
        Assert.True(manager.WaitTimeBubble.gameObject.activeSelf);
        double[] gaps = new double[] { 10.0, 20.0, 30.0 };
        for (int trip = 0; trip < 4; trip++)
        {
            // Each forced reset opens a wave at once; the next wave is due 10, 20, then 30 minutes
            // later, and the fourth gap is only bounded, between about 35 and 59 minutes.
            manager.ForceTimeReset();
            double minutes = (ClientsManager.NextClientTime - DateTime.Now).TotalMinutes;
            if (trip < 3)
            {
                Assert.InRange(minutes, gaps[trip] - 0.1, gaps[trip]);
            }
            else
            {
                Assert.InRange(minutes, 34.9, 59.0);
            }
        }
        Assert.True(ClientsManager.isShopOpen);
        Assert.False(manager.WaitTimeBubble.gameObject.activeSelf);
        Assert.Equal("Open", Shop.LastTrigger(manager.doorAnimator));
        Assert.NotNull(manager.mainClients[0]);
    }

    [Fact]
    public void PauseSchedulesTheReminderInThePlayersLanguageAndResumeCancelsIt()
    {
        Shop.Open(true);
        PlayerPrefs.SetString("Language", "SP");
        ClientsManager.NextClientTime = DateTime.Now.AddMinutes(10.0);
        EngineLoop.Step();
        EngineLoop.SendApplicationPause(true);
        Hyper.Notification reminder = Assert.Single(Hyper.Notifications.pending);
        // Ten minutes is 600 seconds; the lower bound allows ten seconds of wall time, and the
        // text must equal the Spanish column of some Game row.
        Assert.InRange(reminder.seconds, 590, 600);
        Assert.Contains(Game.Instance.Rows, row => row._SP == reminder.text);
        EngineLoop.SendApplicationPause(false);
        Assert.Empty(Hyper.Notifications.pending);

        // Neither pausing with reminders switched off nor pausing once the wave is already due may
        // queue a reminder.
        HyperSave.SetInt(HyperSaveNames.IntKeys.notificationsOff, 1);
        EngineLoop.SendApplicationPause(true);
        HyperSave.SetInt(HyperSaveNames.IntKeys.notificationsOff, 0);
        ClientsManager.NextClientTime = DateTime.Now.AddMinutes(-1.0);
        EngineLoop.SendApplicationPause(true);
        Assert.Empty(Hyper.Notifications.pending);
    }
}
