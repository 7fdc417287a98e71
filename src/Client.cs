/*
 * A customer in the shop line. The book, product, enabled flag and step counts live in HyperSave
 * under this client's id, so they persist between sessions, and any Client sharing an id shares
 * them; requestType and AskType are kept only in memory. ClientsManager gives the client a request
 * with FillData and walks it to a line slot with MoveToPath. When bread is dropped on its slot,
 * the manager calls GiveFood, which scores the delivery, pays coins, plays a reaction, clears
 * canAppear and raises OnFoodDelivered. MoveRoutine moves the client a fixed step each physics
 * tick, then runs the arrival callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google2u;
using RensaVia;
using UnityEngine;
using UnityEngine.UI;

public class Client : MonoBehaviour
{
    public static int MinCoinReward = 10;
    public static int MaxCoinReward = 15;

    public delegate void ClientCall(Client caller);
    /// <summary>
    /// Raised at the end of GiveFood, after isHappy and canAppear have been written, so listeners
    /// see the final result.
    /// </summary>
    public static event Client.ClientCall OnFoodDelivered;

    public Animator mAnimator;

    public int id;
    public bool walking;
    public int shopID;
    public bool storeActive;
    public int AskType;
    public eRequests requestType;

    /// <summary>
    /// Persisted book id of the current request. Any stored value below 1 reads as 1, so storing 0
    /// (as FillClientWithData does for the first request ever) reads back as book 1.
    /// </summary>
    public int RecipeType
    {
        get
        {
            if (HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientIngredientType_, id) < 1)
            {
                return 1;
            }
            return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientIngredientType_, id);
        }
        set
        {
            HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientIngredientType_, id, value);
        }
    }

    public int RecipeSubType
    {
        get
        {
            return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientIngredientSubType_, id);
        }
        set
        {
            HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientIngredientSubType_, id, value);
        }
    }

    /// <summary>
    /// Stored as 1 or 0; any nonzero stored value reads as true. ClientsManager picks customers to
    /// seat from those with this flag set.
    /// </summary>
    public bool canAppear
    {
        get
        {
            return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientEnabled_, id) != 0;
        }
        set
        {
            if (value)
            {
                HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientEnabled_, id, 1);
            }
            else
            {
                HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientEnabled_, id, 0);
            }
        }
    }

    public int TotalRequests
    {
        get
        {
            return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientTotalSteps_, id);
        }
        set
        {
            HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientTotalSteps_, id, value);
        }
    }

    /// <summary>
    /// Deliveries still owed in the current visit; WaitBFDToFinish decrements it and sends the
    /// client out once it reaches 0 or below.
    /// </summary>
    public int RequestSteps
    {
        get
        {
            return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.ClientSteps_, id);
        }
        set
        {
            HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.ClientSteps_, id, value);
        }
    }

    /// <summary>
    /// Steps defaults to 1, so the client leaves after a single delivery unless the caller passes
    /// more.
    /// </summary>
    public void FillData(int BreadType, int SubType, eRequests RequestType, int Steps = 1)
    {
        this.RecipeType = BreadType;
        this.RecipeSubType = SubType;
        this.AskType = 0;
        this.requestType = RequestType;
        this.RequestSteps = Steps;
        UnityEngine.Debug.Log("Client: " + this.id + "*** RecipeBook: " + BreadType + "*** Product: " + SubType);
    }

    /// <summary>
    /// Scores a delivered bread against the stored request, pays coins, plays a reaction and raises
    /// OnFoodDelivered. clientID is the line slot index of the bubble; the love level is the served
    /// customer's own.
    /// </summary>
    public void GiveFood(int BreadType, int BreadSubType, int clientID, int slotID)
    {
        if (this.RecipeType <= 0)
        {
            this.RecipeType = 1;
        }
        bool matched = false;
        switch (this.requestType)
        {
            case eRequests.Book:
                if (Recipes.GetRecipe(this.RecipeType) == Recipes.GetRecipe(BreadType))
                {
                    matched = true;
                }
                else
                {
                    matched = false;
                }
                break;
            case eRequests.Color:
                // RecipeSubType must be a valid index into the requested book's products. A color
                // request compares the wanted color with the Value half of the delivered product's
                // material pair.
                if (Recipes.GetRecipe(this.RecipeType).products[this.RecipeSubType].color == Recipes.GetRecipe(BreadType).GetProductMaterials(BreadSubType).Value)
                {
                    matched = true;
                }
                else
                {
                    matched = false;
                }
                break;
            case eRequests.Shape:
                // A shape request compares with the Key half of the same pair; ColorShape below
                // needs both halves to match.
                if (Recipes.GetRecipe(this.RecipeType).products[this.RecipeSubType].shape == Recipes.GetRecipe(BreadType).GetProductMaterials(BreadSubType).Key)
                {
                    matched = true;
                }
                else
                {
                    matched = false;
                }
                break;
            case eRequests.ColorShape:
                if (Recipes.GetRecipe(this.RecipeType).products[this.RecipeSubType].shape == Recipes.GetRecipe(BreadType).GetProductMaterials(BreadSubType).Key)
                {
                    if (Recipes.GetRecipe(this.RecipeType).products[this.RecipeSubType].color == Recipes.GetRecipe(BreadType).GetProductMaterials(BreadSubType).Value)
                    {
                        UnityEngine.Debug.Log("ColorShape Result Succesful");
                        matched = true;
                    }
                    else
                    {
                        matched = false;
                    }
                }
                else
                {
                    matched = false;
                }
                break;
            // The locked request types leave matched false, so they pay the small reward and play
            // the sad reaction.
            case eRequests.LockedColor:
                UnityEngine.Debug.LogError("Haven't done this yet");
                break;
            case eRequests.LockedShape:
                UnityEngine.Debug.LogError("Haven't done this yet");
                break;
            case eRequests.Result:
                UnityEngine.Debug.Log("Client: " + this.id + "*** RecipeBook: " + BreadType + "*** Product: " + BreadSubType);
                // Only a match in both book and product sets matched; a book match with a wrong
                // product falls through with matched still false.
                if (Recipes.GetRecipe(this.RecipeType) == Recipes.GetRecipe(BreadType))
                {
                    if (Recipes.GetRecipe(this.RecipeType).products[this.RecipeSubType] == Recipes.GetRecipe(BreadType).products[BreadSubType])
                    {
                        matched = true;
                    }
                }
                else
                {
                    matched = false;
                }
                break;
            // Any accepts every delivery. It also stops the bubble's AnyAnimation at line slot
            // clientID and triggers happy here, before the shared success path triggers it again.
            case eRequests.Any:
                UnityEngine.Debug.Log("Any Result Succesful");
                ClientRequestsData.instance.orderBubbles[clientID].GetComponent<Animator>().SetBool("AnyAnimation", false);
                this.mAnimator.SetTrigger("happy");
                matched = true;
                break;
        }

        if (matched)
        {
            // The integer Random.Range excludes its upper bound, so a match pays 8 to 14 coins.
            int quantity = UnityEngine.Random.Range(8, 15);
            BoardCoins.instance.SpawnAtClient(transform.position, quantity, this.shopID, slotID);
            // Love level 4 is the cap set by ClientsManager.LevelUp; a maxed customer shows the
            // golden heart instead of adding love.
            if (ClientsManager.instance.GetClientLoveLevel(this.id) != 4)
            {
                this.TriggerNormalHearth();
            }
            else
            {
                this.TriggerGoldenHearth();
            }
            this.mAnimator.SetTrigger("happy");
        }
        else
        {
            // Random.Range(1, 2) on integers always returns 1, so a miss pays one coin.
            int numCoin = UnityEngine.Random.Range(1, 2);
            BoardCoins.instance.SpawnAtClient(transform.position, numCoin, this.shopID, slotID);
            this.mAnimator.SetTrigger("sad");
            // Clearing this flag on a miss lets ClientsManager.WaitBFDToFinish continue at once,
            // because no love is being spawned. On a match the flag stays set until another path
            // clears it or the 300 second limit in that coroutine runs out.
            ClientsManager.TryingSpawningLove = false;
        }
        // WaitBFDToFinish reads this flag to decide whether the next request waits an extra 1.3
        // seconds.
        ClientsManager.instance.isHappy = matched;
        this.canAppear = false;
        Client.OnFoodDelivered?.Invoke(this);
    }

    public void TriggerNormalHearth()
    {
        this.StartCoroutine(SpawnDelayedLove());
    }

    /// <summary>
    /// The 0.5 second wait delays adding love to the bar until after the happy reaction has
    /// started.
    /// </summary>
    IEnumerator SpawnDelayedLove()
    {
        yield return new WaitForSeconds(0.5f);
        ClientsManager.instance.loveBar.SpawnLoveExperience(this);
    }

    public void TriggerGoldenHearth()
    {
        ClientsManager.instance.goldenHearth.SetActive(true);
    }

    public void EnableGameClient()
    {
        this.gameObject.SetActive(true);
    }

    public void HideClient()
    {
        this.canAppear = false;
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Stops any earlier walk first so two MoveRoutines never move the client at once. On arrival
    /// the client is disabled and hidden, then SecondOnPathEndCall runs (CallNextClient when sent
    /// by the manager).
    /// </summary>
    public void SendToHide(Transform node, float delay, Action SecondOnPathEndCall = null)
    {
        this.StopAllCoroutines();
        this.StartCoroutine(this.MoveRoutine(node, delay, delegate (Client client)
        {
            this.canAppear = false;
            this.gameObject.SetActive(false);
        }, SecondOnPathEndCall));
    }

    /// <summary>
    /// The walk always starts from the first main line node. The sprite faces the target by the
    /// sign of the x scale: negative when the target is to the left, positive otherwise, with its
    /// size kept.
    /// </summary>
    public void MoveToPath(Transform node, float delay, Action<Client> OnPathEndCall = null, Action SecondOnPathEndCall = null)
    {
        this.StopAllCoroutines();
        this.transform.position = ClientsManager.instance.MainClientNode[0].transform.position;
        if (node.position.x < this.transform.position.x)
        {
            this.transform.localScale = new Vector3(-Mathf.Abs(this.transform.localScale.x), this.transform.localScale.y, this.transform.localScale.z);
        }
        else
        {
            this.transform.localScale = new Vector3(Mathf.Abs(this.transform.localScale.x), this.transform.localScale.y, this.transform.localScale.z);
        }
        // The object is activated before StartCoroutine because Unity cannot start a coroutine on
        // an inactive GameObject.
        this.gameObject.SetActive(true);
        this.StartCoroutine(this.MoveRoutine(node, delay, OnPathEndCall, SecondOnPathEndCall));
    }

    /// <summary>
    /// walking is true for the whole routine, delay included; DropSlotIngredient refuses deliveries
    /// while it is set.
    /// </summary>
    private IEnumerator MoveRoutine(Transform Target, float delay, Action<Client> OnPathEndCall = null, Action SecondOnPathEndCall = null)
    {
        this.walking = true;
        yield return new WaitForSeconds(delay);
        this.mAnimator.SetTrigger("walk");
        // MoveTowards lands exactly on the target once within 0.05 units, so this exact comparison
        // ends the loop. At Unity's default 0.02 second fixed step that is 2.5 units per second.
        while (this.transform.position != Target.position)
        {
            this.transform.position = Vector3.MoveTowards(this.transform.position, Target.position, 0.05f);
            yield return new WaitForFixedUpdate();
        }
        // Arrival order: the first callback (usually ClientBubble), then the second, then the idle
        // animation, and finally the client is recorded as shown in PlayerPrefs.
        if (OnPathEndCall != null)
        {
            OnPathEndCall(this);
        }
        if (SecondOnPathEndCall != null)
        {
            SecondOnPathEndCall();
        }
        this.mAnimator.SetTrigger("idle");
        ClientsManager.instance.TriggerClientShown(this.id);
        this.walking = false;
    }
}
