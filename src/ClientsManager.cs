/*
 * Singleton that runs the customer line, with instance set in Awake. A persisted NextClientTime
 * gates each opening: FixedUpdate calls TriggerTimeRefresh once that time has passed.
 * TriggerTimeRefresh opens the door, schedules the next opening, enables ClientsCount random
 * customers through canAppear, gives each a request, and DrawClients seats them in empty
 * mainClients slots and walks them in. A drop goes through DropSlotIngredient to Client.GiveFood
 * and frees the slot. WaitBFDToFinish then waits on TryingSpawningLove before either asking again
 * or sending the client out and drawing the line again. When no customer can appear, DrawClients
 * closes the shop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;
using RensaVia;
using RensaVia.AudioManagement;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.UI;

public class ClientsManager : MonoBehaviour
{
    public static ClientsManager instance;
    /// <summary>
    /// All customers; a customer's index here is not its id, and ids are what HyperSave keys use.
    /// </summary>
    public List<Client> clients;
    /// <summary>
    /// Line slots; a null entry is a free slot, and a seated client's shopID equals its index here.
    /// </summary>
    public List<Client> mainClients;
    public WaitTimeClients WaitTimeBubble;
    public LoveBar loveBar;
    public GameObject goldenHearth;
    public NpcDialogueBalloon NpcBalloon;
    public Animator[] ClientRequestBubble;
    public RawImage[] RequestPreviewTexture;
    public Transform[] MainClientNode;
    public Transform[] SecondaryNodes;
    public Transform StartNode;
    public Transform BackNode;
    public Animator bunnyAnimator;
    public Animator doorAnimator;
    public GameObject doorLight;
    public Animator doorCrowd;
    public static bool isShopOpen;
    [HideInInspector]
    public int tutItt;
    /// <summary>
    /// Indexed by Recipes.GetTotalUnlockedBooks(), which must be 0 to 4 or the lookup throws. For
    /// example, 2 unlocked books gives a line of 7. Both tables hold the same values.
    /// </summary>
    private int[] MinLineSizeLimit = new int[]
    {
        5,
        5,
        7,
        8,
        10
    };
    private int[] MaxLineSizeLimit = new int[]
    {
        5,
        5,
        7,
        8,
        10
    };

    private int BellPrice = 150;

    public delegate void ClientManagerCall();

    public delegate void ClientManagerIDCall(int id);

    public static event ClientsManager.ClientManagerIDCall OnClientLevelUp;

    public static event ClientsManager.ClientManagerIDCall OnClientRequest;

    public static event ClientsManager.ClientManagerCall OnIngredientDrop;

    public static event ClientsManager.ClientManagerCall ShopClosed;

    public static event ClientsManager.ClientManagerCall ShopOpen;

    public static event ClientsManager.ClientManagerCall OnBellUsed;

    public static event ClientsManager.ClientManagerCall OnClientReady;

    /// <summary>
    /// Persisted through DateEvents under ClientDateKey, so the wait for the next opening carries
    /// over app restarts.
    /// </summary>
    public static DateTime NextClientTime
    {
        get
        {
            return DateEvents.GetDate(ClientDateKey);
        }
        set
        {
            DateEvents.UpdateDatePair(ClientDateKey, value);
        }
    }

    /// <summary>
    /// Number of customers enabled at the next TriggerTimeRefresh; persisted in HyperSave.
    /// </summary>
    private int ClientsCount
    {
        get
        {
            return HyperSave.GetInt(HyperSaveNames.IntKeys.clientsCount);
        }
        set
        {
            HyperSave.SetInt(HyperSaveNames.IntKeys.clientsCount, value);
        }
    }

    private int MinLineSize
    {
        get
        {
            return this.MinLineSizeLimit[Recipes.GetTotalUnlockedBooks()];
        }
    }

    private int MaxLineSize
    {
        get
        {
            return this.MaxLineSizeLimit[Recipes.GetTotalUnlockedBooks()];
        }
    }

    private void Awake()
    {
        ClientsManager.instance = this;
    }

    [HideInInspector]
    private void Start()
    {
        // Outside the intro tutorial this sets the line size from unlocked books and resumes a
        // running opening. During the intro every customer and bubble is hidden before drawing.
        // Pending notifications are cancelled in both cases.
        if (!TutorialManager.isIntroTutorial)
        {
            UnityEngine.Analytics.Analytics.CustomEvent("Tutorial_Start");
            this.SetClientCount(this.MaxLineSize);
            this.TriggerStart();
        }
        else
        {
            for (int i = 0; i < clients.Count; i++)
            {
                clients[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < ClientRequestBubble.Length; i++)
            {
                ClientRequestBubble[i].gameObject.SetActive(false);
            }
            this.DrawClients();
        }
        Hyper.Notifications.CancelNotifications();
    }

    /// <summary>
    /// Only the key's presence counts; the stored value is never read.
    /// </summary>
    public bool IsClientShown(int ClientID)
    {
        return PlayerPrefs.HasKey("ClientShown_" + ClientID);
    }

    public void TriggerClientShown(int ClientID)
    {
        PlayerPrefs.SetInt("ClientShown_" + ClientID, 1);
        UnityEngine.Debug.Log("ID TRIGGERED " + ClientID);
    }

    /// <summary>
    /// Redraws only while the current opening is still running. Once the time has passed,
    /// FixedUpdate starts a fresh opening instead.
    /// </summary>
    public void TriggerStart()
    {
        if (ClientsManager.NextClientTime > DateTime.Now)
        {
            this.DrawClients();
        }
    }

    public void TriggerTutorialStart()
    {
        this.TriggerTimeRefresh();
        Mixes.instance.ShowAllSlots();
        this.SetData();
        // The first tutorial call seats clients[0] in slot 0 itself and builds its bubble before
        // walking. storeActive is set true so DrawClients will not set it up a second time.
        if (this.tutItt < 1)
        {
            this.ClientsCount = 1;
            this.mainClients[0] = this.clients[0];
            this.mainClients[0].shopID = 0;
            this.mainClients[0].storeActive = false;
            PlayerPrefs.SetInt("FirstClient", 1);
            this.mainClients[0].RequestSteps = 1;
            // Fills book 1, product 2 as an exact result request.
            this.mainClients[0].FillData(1, 2, eRequests.Result, 1);
            ClientRequestsData.instance.SetResultRequest(Recipes.GetRecipe(this.mainClients[0].RecipeType), 0, Recipes.GetRecipe(this.mainClients[0].RecipeType).products[this.mainClients[0].RecipeSubType].GetSprite());
            this.mainClients[0].storeActive = true;
            this.mainClients[0].MoveToPath(this.MainClientNode[0], 1.8f, this.ClientBubble);
            this.mainClients[0].EnableGameClient();
            this.tutItt++;
        }
        else
        {
            // Later tutorial calls put clients[1] in slot 0 with storeActive false, so DrawClients
            // builds its bubble and walks it in.
            this.ClientsCount = 3;
            this.mainClients[0] = this.clients[1];
            this.mainClients[0].shopID = 0;
            this.mainClients[0].storeActive = false;
            PlayerPrefs.SetInt("FirstClient", 1);
            this.SetData();
            this.DrawClients();
        }
        isShopOpen = true;
    }

    public bool DropSlotIngredient(int IngredientType, int IngredientSubType, int clientID, int slotID)
    {
        // Returns false without side effects when the slot is empty or its client is still
        // walking.
        if (this.mainClients[clientID] != null && !this.mainClients[clientID].walking)
        {
            ClientRequestBubble[clientID].SetTrigger("Close");

            // Set before GiveFood so a miss inside it can clear the flag straight away; only a
            // match leaves WaitBFDToFinish waiting.
            ClientsManager.TryingSpawningLove = true;
            this.mainClients[clientID].GiveFood(IngredientType, IngredientSubType, clientID, slotID);
            this.mainClients[clientID].canAppear = false;
            this.WaitToCallNextClient(this.mainClients[clientID]);
            // The slot is freed at once, so FillClientsList can seat someone else there while this
            // client finishes.
            this.mainClients[clientID] = null;
            // The bubble is queued because WaitUntilDeactivate and ResetRequestBubble run later
            // via Invoke with no slot argument, one call each per drop and in drop order.
            this.droppedBubbles.Enqueue(this.ClientRequestBubble[clientID]);
            this.Invoke("WaitUntilDeactivate", 0.4f);
            ClientsManager.OnIngredientDrop?.Invoke();
            return true;
        }
        return false;
    }

    public void WaitToCallNextClient(Client client)
    {
        this.WaitClientRoutine = this.WaitBFDToFinish(client);
        this.StartCoroutine(this.WaitClientRoutine);
    }

    /// <summary>
    /// Polls every fixed step until TryingSpawningLove clears, forcing it clear after 300 seconds.
    /// Then it spends one request step: at 0 or below the client walks to BackNode and
    /// CallNextClient redraws the line. Otherwise a new request follows, 1.3 seconds later if the
    /// latest GiveFood was a miss.
    /// </summary>
    private IEnumerator WaitBFDToFinish(Client client)
    {
        float MaxDelay = Time.time + 300f;
        while (ClientsManager.TryingSpawningLove)
        {
            if (MaxDelay < Time.time)
            {
                ClientsManager.TryingSpawningLove = false;
            }
            yield return new WaitForFixedUpdate();
        }
        client.RequestSteps--;
        if (client.RequestSteps <= 0)
        {
            client.SendToHide(BackNode, 0f, this.CallNextClient);
        }
        else
        {
            if (this.isHappy)
            {
                this.StartCoroutine(this.AskNewRequest(client));
            }
            else
            {
                yield return new WaitForSeconds(1.3f);
                this.StartCoroutine(this.AskNewRequest(client));
            }
        }
    }

    /// <summary>
    /// canAppear is set again so FillClientsList will reseat the client in the first free slot,
    /// which may differ from its old one. FillClientWithData keeps the remaining RequestSteps.
    /// </summary>
    private IEnumerator AskNewRequest(Client client)
    {
        client.canAppear = true;
        yield return new WaitForSeconds(1.5f);

        FillClientWithData(client);

        client.mAnimator.SetTrigger("neutral");
        DrawClients();
    }

    public void CallNextClient()
    {
        this.DrawClients();
        goldenHearth.SetActive(false);
    }

    public void SetClientCount(int NewClientCount)
    {
        this.ClientsCount = NewClientCount;
    }

    /// <summary>
    /// The bubble closed at the drop reopens 0.4 seconds later with the happy or sad expression,
    /// then closes and resets 1.9 seconds after that.
    /// </summary>
    private void WaitUntilDeactivate()
    {
        Animator bubble = this.droppedBubbles.Dequeue();
        bubble.SetTrigger("Open");
        this.openBubbles.Enqueue(bubble);
        ClientRequestsData.instance.SetExpression(isHappy);
        this.NpcBalloon.gameObject.SetActive(false);
        Invoke("ResetRequestBubble", 1.9f);
    }

    private void ResetRequestBubble()
    {
        this.openBubbles.Dequeue().SetTrigger("Close");
        ClientRequestsData.instance.ResetBubble();
    }

    /// <summary>
    /// Returns the first null slot index, or -1 when every slot is taken.
    /// </summary>
    private int GetEmptyMainSlot()
    {
        for (int i = 0; i < this.mainClients.Count; i++)
        {
            if (this.mainClients[i] == null)
            {
                return i;
            }
        }
        return -1;
    }

    public bool AreAllMainSlotsEmpty()
    {
        for (int i = 0; i < this.mainClients.Count; i++)
        {
            if (this.mainClients[i] != null)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Walks clients in list order, seating enabled ones not already in a slot until the slots run
    /// out. For example, with slots [A, null, null] and B and C enabled, B gets shopID 1 and C gets
    /// shopID 2. storeActive false marks a seated client as still needing its bubble and walk.
    /// </summary>
    private void FillClientsList()
    {
        bool alreadySeated = false;
        for (int i = 0; i < this.clients.Count; i++)
        {
            if (this.clients[i].canAppear)
            {
                int emptyMainSlot = this.GetEmptyMainSlot();
                if (emptyMainSlot < 0)
                {
                    break;
                }
                alreadySeated = false;
                for (int i2 = 0; i2 < this.mainClients.Count; i2++)
                {
                    if (this.mainClients[i2] == this.clients[i])
                    {
                        alreadySeated = true;
                        break;
                    }
                }
                if (!alreadySeated && this.mainClients[emptyMainSlot] == null)
                {
                    this.mainClients[emptyMainSlot] = this.clients[i];
                    this.mainClients[emptyMainSlot].shopID = emptyMainSlot;
                    this.mainClients[emptyMainSlot].storeActive = false;
                }
            }
        }
    }

    private IEnumerator WaitDoughAppear()
    {
        yield return new WaitForSeconds(0.5f);
        Mixes.instance.SpriteMix[0].gameObject.SetActive(true);
    }

    private void TriggerTimeRefresh()
    {
        this.doorAnimator.SetTrigger("Open");
        Hyper.Audio.PlaySoundFromCollection(ACollectionType.DoorOpen);
        this.doorCrowd.SetTrigger("Idle");
        this.doorLight.SetActive(true);
        this.StartCoroutine(this.WaitDoughAppear());
        Mixes.instance.ingredientDoors.SetBool("close", false);
        Mixes.instance.ShowAllSlots();
        ClientsManager.isShopOpen = true;
        if (SoundSettings.instance != null)
        {
            SoundSettings.instance.MuteMusic();
        }
        if (!TutorialManager.isTutorialOver)
        {
            // Next opening: 5 minutes while the tutorial runs. After it, trips 0, 1 and 2 wait 10,
            // 20 and 30 minutes, and later trips wait a random 35 to 59 minutes because the
            // integer Random.Range excludes 60.
            ClientsManager.NextClientTime = DateTime.Now.AddMinutes(5.0);
        }
        else
        {
            if (PlayerPrefs.GetInt("TotalTrips") == 0)
            {
                ClientsManager.NextClientTime = DateTime.Now.AddMinutes(10.0);
            }
            else if (PlayerPrefs.GetInt("TotalTrips") == 1)
            {
                ClientsManager.NextClientTime = DateTime.Now.AddMinutes(20.0);
            }
            else if (PlayerPrefs.GetInt("TotalTrips") == 2)
            {
                ClientsManager.NextClientTime = DateTime.Now.AddMinutes(30.0);
            }
            else
            {
                ClientsManager.NextClientTime = DateTime.Now.AddMinutes(UnityEngine.Random.Range(35, 60));
            }
            PlayerPrefs.SetInt("TotalTrips", PlayerPrefs.GetInt("TotalTrips") + 1);
            // The line size is refreshed from the unlocked book count only after the tutorial.
            this.SetClientCount(this.MaxLineSize);
        }
        List<int> eligible = new List<int>();
        for (int i = 0; i < this.clients.Count; i++)
        {
            if (this.clients[i] != null)
            {
                // Customer id 0 is left out of the draw until the tutorial is over.
                if (this.clients[i].id == 0 && !TutorialManager.isTutorialOver)
                {
                    continue;
                }
                eligible.Add(i);
            }
        }
        // Every customer is disabled first, then ClientsCount of the eligible ones are drawn
        // without repeats.
        this.SetAllClientsFalse();
        // Needs ClientsCount at or below the number of eligible customers, or Random.Range(0, 0)
        // returns 0 and eligible[0] is read from an empty list.
        for (int i = 0; i < this.ClientsCount; i++)
        {
            int index = UnityEngine.Random.Range(0, eligible.Count);
            this.clients[eligible[index]].canAppear = true;
            eligible.RemoveAt(index);
        }
        this.SetData();
        this.DrawClients();
        ClientsManager.ShopOpen?.Invoke();
        this.bunnyAnimator.SetBool("IsSleeping", false);
        ClientsManager.isShopOpen = true;
    }

    private void SetAllClientsFalse()
    {
        for (int i = 0; i < this.clients.Count; i++)
        {
            this.clients[i].canAppear = false;
        }
    }

    private void ScheduleNextLineNotification()
    {
        // A notification is scheduled only when notifications are allowed and the next opening is
        // still ahead. It fires after the remaining whole seconds, with text from one of the 11
        // keys picked at random.
        if (SoundSettings.CanNotify() && ClientsManager.NextClientTime > DateTime.Now)
        {
            TimeSpan timeSpan = ClientsManager.NextClientTime - DateTime.Now;
            string[] wakeupKeys = new string[]
            {
                "Notification_Wakeup_0",
                "Notification_Wakeup_1",
                "Notification_Wakeup_2",
                "Notification_Wakeup_3",
                "Notification_Wakeup_4",
                "Notification_Wakeup_5",
                "Notification_Wakeup_6",
                "Notification_Wakeup_7",
                "Notification_Wakeup_8",
                "Notification_Wakeup_9",
                "Notification_Wakeup_10"
            };
            string gameText = LanguageWizard.GetGameText(wakeupKeys[UnityEngine.Random.Range(0, wakeupKeys.Length)]);
            Hyper.Notifications.CreateNotification((int)timeSpan.TotalSeconds, gameText, "Bunny Buns");
        }
    }

    /// <summary>
    /// Each enabled customer starts a visit of one request and one step; every other customer is
    /// hidden.
    /// </summary>
    private void SetData()
    {
        for (int i = 0; i < this.clients.Count; i++)
        {
            if (this.clients[i].canAppear)
            {
                this.clients[i].TotalRequests = 1;
                this.clients[i].RequestSteps = 1;
                this.FillClientWithData(this.clients[i]);
            }
            else
            {
                this.clients[i].HideClient();
            }
        }
    }

    /// <summary>
    /// After the tutorial, the book comes from GetNextRandomBook for this customer, the product is
    /// a random index below the book's product count, and the request type is a common one. During
    /// the tutorial it is always book 1 with the tutorial product and request.
    /// </summary>
    public void FillClientWithData(Client client)
    {
        eRequests RequestType = eRequests.Color;
        if (TutorialManager.isTutorialOver)
        {
            this.randomBread = Recipes.GetNextRandomBook(client.id);
            this.currentData = Recipes.GetRecipe(this.randomBread);
            this.randomProduct = UnityEngine.Random.Range(0, this.currentData.products.Count);
            RequestType = ClientRequestsData.instance.GetCommonRequest();
        }
        else
        {
            this.randomBread = 1;
            this.currentData = Recipes.GetRecipe(this.randomBread);
            this.randomProduct = Recipes.GetNextTutorialProduct();
            RequestType = ClientRequestsData.instance.GetTutorialRequest();
        }
        // The very first request ever overrides the book to 0, which Client.RecipeType reads back
        // as 1. The product index is still the one chosen above.
        if (!PlayerPrefs.HasKey("BunAsked"))
        {
            PlayerPrefs.SetInt("BunAsked", 1);
            this.randomBread = 0;
        }
        client.FillData(this.randomBread, this.randomProduct, RequestType, client.RequestSteps);
    }

    private void DrawClients()
    {
        // New customers are seated only once the tutorial has started its first request or is
        // over; before that only slots filled elsewhere are drawn.
        if (this.tutItt > 0 || TutorialManager.isTutorialOver)
        {
            this.FillClientsList();
        }
        for (int i = 0; i < this.mainClients.Count; i++)
        {
            if (this.mainClients[i] != null)
            {
                if (!this.mainClients[i].storeActive)
                {
                    RecipeData recipe = Recipes.GetRecipe(this.mainClients[i].RecipeType);
                    // ClientRequestsData is read from this same GameObject. Each bubble is built
                    // for slot index i, which matches the client's shopID.
                    ClientRequestsData requestsData = this.GetComponent<ClientRequestsData>();
                    int recipeSubType = this.mainClients[i].RecipeSubType;
                    // Marked before the walk so later redraws skip this client until
                    // FillClientsList seats it again.
                    this.mainClients[i].storeActive = true;
                    switch (this.mainClients[i].requestType)
                    {
                        case eRequests.ColorShape:
                            UnityEngine.Debug.Log("Color/Shape Request");
                            requestsData.SetShapeColorRequest(recipe, i, recipe.products[recipeSubType].shape, recipe.products[recipeSubType].color);
                            break;
                        case eRequests.Shape:
                            requestsData.GetClientFeelSprite(recipe, recipe.products[recipeSubType].shape, i);
                            break;
                        case eRequests.Color:
                            this.RequestPreviewTexture[i].texture = requestsData.GetClientFillColor(recipe, recipe.products[recipeSubType].color, i);
                            break;
                        case eRequests.Book:
                            UnityEngine.Debug.Log("Book Request");
                            requestsData.SetBookRequest(recipe, i);
                            break;
                        case eRequests.LockedColor:
                            UnityEngine.Debug.LogError("Haven't done this yet. Don't know where the locked info is");
                            break;
                        case eRequests.LockedShape:
                            UnityEngine.Debug.LogError("Haven't done this yet. Don't know where the locked info is");
                            break;
                        case eRequests.Result:
                            requestsData.SetResultRequest(recipe, i, recipe.products[recipeSubType].GetSprite());
                            break;
                        case eRequests.Any:
                            UnityEngine.Debug.LogError("Sam has to make this animation, and I have to make a script to randomly change the sprite");
                            requestsData.SetAnyRequest(recipe, i);
                            break;
                    }
                    this.mainClients[i].MoveToPath(this.MainClientNode[i], 1.8f, this.ClientBubble);
                    this.mainClients[i].EnableGameClient(); 
                }
            }
        }
        // Counts disabled customers to drive the door. The crowd leaves when exactly one customer
        // can still appear, and the shop closes when none can, except during the first tutorial.
        // For example, 11 customers with 10 disabled fires Exit.
        int notAppearing = 0;
        for (int j = 0; j < this.clients.Count; j++)
        {
            if (!this.clients[j].canAppear)
            {
                notAppearing++;
            }
        }
        UnityEngine.Debug.Log(notAppearing + this.clients.Count);
        if (notAppearing + 1 == this.clients.Count)
        {
            this.doorCrowd.SetTrigger("Exit");
        }
        if (notAppearing >= this.clients.Count && !TutorialManager.isFirstTutorial)
        {
            this.CloseShop();
        }
        else
        {
            ClientsManager.isShopOpen = true;
        }
    }

    public void CloseShop()
    {
        this.WaitTimeBubble.Enable(ClientsManager.NextClientTime);
        for (int i = 0; i < this.ClientRequestBubble.Length; i++)
        {
            this.ClientRequestBubble[i].gameObject.SetActive(false);
        }
        // The first closing ever only records CAN_SLEEP; the sleep animation, dough hiding and
        // ingredient doors closing happen from the second closing on.
        if (PlayerPrefs.HasKey("CAN_SLEEP"))
        {
            this.bunnyAnimator.SetBool("IsSleeping", true);
            this.bunnyAnimator.SetTrigger("Sleep");
            Mixes.instance.SpriteMix[0].gameObject.SetActive(false);
            Mixes.instance.ingredientDoors.SetBool("close", true);
        }
        else
        {
            PlayerPrefs.SetInt("CAN_SLEEP", 1);
        }
        this.doorAnimator.SetTrigger("Close");
        Hyper.Audio.PlaySoundFromCollection(ACollectionType.DoorClosed);
        this.doorLight.SetActive(false);
        Mixes.instance.CleanTable();
        ClientsManager.ShopClosed?.Invoke();
        ClientsManager.isShopOpen = false;
        if (SoundSettings.instance != null)
        {
            SoundSettings.instance.MuteMusic();
        }
    }

    public int GetClientLove(int ClientID)
    {
        return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientLove_, ClientID);
    }

    /// <summary>
    /// Level ranges up to 4, the cap enforced by LevelUp; Client.GiveFood shows the golden heart at
    /// 4.
    /// </summary>
    public int GetClientLoveLevel(int ClientID)
    {
        return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientLoveLevel_, ClientID);
    }

    public void SetClientLoveLevel(int ClientID, int Value)
    {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientLoveLevel_, ClientID, Value);
    }

    /// <summary>
    /// Read-modify-write of the stored love with no cap or floor.
    /// </summary>
    public void AddClientLove(int ClientID, int Quantity)
    {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientLove_, ClientID, this.GetClientLove(ClientID) + Quantity);
    }

    public void SetClientLove(int ClientID, int Quantity)
    {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientLove_, ClientID, Quantity);
    }

    /// <summary>
    /// Raises OnClientLevelUp only when the level actually rose.
    /// </summary>
    public void LevelUp(int ClientID)
    {
        if (this.GetClientLoveLevel(ClientID) < 4)
        {
            HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientLoveLevel_, ClientID, this.GetClientLoveLevel(ClientID) + 1);
            ClientsManager.OnClientLevelUp?.Invoke(ClientID);
        }
        else
        {
            UnityEngine.Debug.Log("Love Level Maxed out");
        }
    }

    /// <summary>
    /// Arrival callback for MoveToPath: shows and opens the bubble at the client's shopID, parent
    /// included, shows the dialogue balloon for its id, then raises OnClientReady before
    /// OnClientRequest.
    /// </summary>
    public void ClientBubble(Client client)
    {
        ClientRequestBubble[client.shopID].transform.parent.gameObject.SetActive(true);
        ClientRequestBubble[client.shopID].gameObject.SetActive(true);
        ClientRequestBubble[client.shopID].SetTrigger("Open");
        this.NpcBalloon.gameObject.SetActive(true);
        NpcBalloon.EnableBalloon(client.id);
        ClientsManager.OnClientReady?.Invoke();
        ClientsManager.OnClientRequest?.Invoke(client.id);
    }

    public void ForceTimeReset()
    {
        this.TriggerTimeRefresh();
    }

    public void TryPurchaseBell()
    {
        // The bell is free during the tutorial. After it, BellPrice coins are charged, and nothing
        // happens if the purchase fails.
        if (TutorialManager.isTutorialOver)
        {
            if (!Inventory.PurchaseWithCoins(this.BellPrice))
            {
                return;
            }
        }
        Hyper.Audio.PlaySoundFromCollection(ACollectionType.Alarm);
        this.StartCoroutine(this.DelayedBell());
    }

    /// <summary>
    /// bellTriggered is true only from OnBellUsed until the next frame.
    /// </summary>
    private IEnumerator DelayedBell()
    {
        this.bellTriggered = true;
        ClientsManager.OnBellUsed?.Invoke();
        yield return null;
        this.bellTriggered = false;
    }

    private void FixedUpdate()
    {
        if (!TutorialManager.isIntroTutorial)
        {
            // TriggerTimeRefresh pushes NextClientTime into the future, so this check starts one
            // opening per period.
            if (ClientsManager.NextClientTime < DateTime.Now)
            {
                this.TriggerTimeRefresh();
            }
        }
    }

    public static Sprite GetAvatar(int id)
    {
        // The path uses the eClients enum name for id, not the number.
        return Resources.Load<Sprite>("Clients/Avatars/Icon_" + (eClients)id);
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        // Pausing schedules the next-line notification. Resuming cancels notifications and clears
        // TryingSpawningLove, so a waiting WaitBFDToFinish can move on.
        if (pauseStatus)
        {
            this.ScheduleNextLineNotification();
        }
        else
        {
            Hyper.Notifications.CancelNotifications();
            ClientsManager.TryingSpawningLove = false;
        }
    }

    public static int TotalClients = 11;

    private static string ClientDateKey = "NEXT_CLIENT_DATE";

    public static int currentSlotDraged;

    private Queue<Animator> droppedBubbles = new Queue<Animator>();

    private Queue<Animator> openBubbles = new Queue<Animator>();

    /// <summary>
    /// Shared gate between GiveFood, DropSlotIngredient and WaitBFDToFinish: while set, the served
    /// client holds its place before its next step.
    /// </summary>
    public static bool TryingSpawningLove;

    private IEnumerator WaitClientRoutine;

    private bool NewRequest;

    public bool isHappy;

    public RecipeData currentData;

    private int randomBread;

    private int randomProduct;

    public eShape currentShape;

    public eColor currentColor;

    private bool bellTriggered;
}
