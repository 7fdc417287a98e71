/*
 * Builds the scene that Program plays. One object carries both ClientsManager and
 * ClientRequestsData, alongside TotalClients customers whose ids equal their list index, three
 * counter slots and the parts the line drives. EngineLoop.Clear runs first so that scripts and
 * game time from an earlier build are dropped. The request display shares per-slot arrays and
 * objects with the manager, so both write to the same bubbles.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the shop scene's objects in code, as the engine would load them from the scene: the line
/// with its three main slots, the eleven customers and the parts that the line drives.
/// </summary>
public static class ShopScene
{
    public static ClientsManager Build()
    {
        EngineLoop.Clear();
        GameObject line = new GameObject("ClientsManager");
        ClientsManager manager = line.AddComponent<ClientsManager>();
        ClientRequestsData requests = line.AddComponent<ClientRequestsData>();
        manager.clients = new List<Client>();
        for (int i = 0; i < ClientsManager.TotalClients; i++)
        {
            Client client = new GameObject("Client_" + i).AddComponent<Client>();
            client.id = i;
            client.mAnimator = client.gameObject.AddComponent<Animator>();
            manager.clients.Add(client);
        }
        // Three null entries make three empty slots, the count that Program's serve check relies
        // on; the per-slot arrays below have the same length.
        manager.mainClients = new List<Client> { null, null, null };
        manager.MainClientNode = new Transform[3];
        manager.ClientRequestBubble = new Animator[3];
        manager.RequestPreviewTexture = new RawImage[3];
        requests.orderBubbles = new GameObject[3];
        requests.requestSprites = new Image[3];
        for (int i = 0; i < 3; i++)
        {
            // Slot nodes sit at x 0, -2 and -4, and the back node at x 15.
            manager.MainClientNode[i] = ShopScene.Node("Slot_" + i, -2f * i);
            GameObject bubble = new GameObject("Bubble_" + i);
            bubble.transform.parent = new GameObject("BubbleHolder_" + i).transform;
            manager.ClientRequestBubble[i] = bubble.AddComponent<Animator>();
            manager.RequestPreviewTexture[i] = bubble.AddComponent<RawImage>();
            // The Animator, RawImage and Image share one bubble object, so GetComponent<Animator>
            // on orderBubbles[i] reaches ClientRequestBubble[i].
            requests.orderBubbles[i] = bubble;
            requests.requestSprites[i] = bubble.AddComponent<Image>();
        }
        // Assigns the same array, so a texture that ClientRequestsData shows is the manager's
        // preview for that slot.
        requests.requestTextures = manager.RequestPreviewTexture;
        requests.expression = new GameObject("Expression").AddComponent<Image>();
        manager.BackNode = ShopScene.Node("Back", 15f);
        manager.bunnyAnimator = new GameObject("Bunny").AddComponent<Animator>();
        manager.doorAnimator = new GameObject("Door").AddComponent<Animator>();
        manager.doorCrowd = new GameObject("Crowd").AddComponent<Animator>();
        manager.doorLight = new GameObject("DoorLight");
        manager.goldenHearth = new GameObject("GoldenHeart");
        // The heart, wait bubble and balloon start hidden; Look shows them only once something
        // activates them.
        manager.goldenHearth.SetActive(false);
        manager.loveBar = new GameObject("LoveBar").AddComponent<LoveBar>();
        manager.WaitTimeBubble = new GameObject("WaitBubble").AddComponent<WaitTimeClients>();
        manager.WaitTimeBubble.text = manager.WaitTimeBubble.gameObject.AddComponent<Text>();
        manager.WaitTimeBubble.gameObject.SetActive(false);
        manager.NpcBalloon = new GameObject("Balloon").AddComponent<NpcDialogueBalloon>();
        manager.NpcBalloon.text = manager.NpcBalloon.gameObject.AddComponent<Text>();
        manager.NpcBalloon.gameObject.SetActive(false);
        Mixes mixes = new GameObject("Mixes").AddComponent<Mixes>();
        mixes.SpriteMix = new Image[] { new GameObject("Dough").AddComponent<Image>() };
        mixes.ingredientDoors = new GameObject("IngredientDoors").AddComponent<Animator>();
        mixes.slots = new Image[3];
        for (int i = 0; i < 3; i++)
        {
            mixes.slots[i] = new GameObject("MixSlot_" + i).AddComponent<Image>();
        }
        // These objects are not kept here: BoardCoins and SoundSettings are reached through the
        // static instance fields their Awake sets.
        new GameObject("BoardCoins").AddComponent<BoardCoins>();
        new GameObject("SoundSettings").AddComponent<SoundSettings>().music = new GameObject("Music");
        new GameObject("TutorialManager").AddComponent<TutorialManager>();
        return manager;
    }

    private static Transform Node(string name, float x)
    {
        Transform node = new GameObject(name).transform;
        node.position = new Vector3(x, 0f, 0f);
        return node;
    }
}
