/*
 * Runs the shop's customer line as a console game. Main builds the scene and runs one engine step
 * so that every Start has run. It then reads commands until quit or the end of input, and each
 * line's first space-separated word picks the command. A command either advances game time, acts
 * on the ClientsManager or prints the screen through Look. Bad numbers and missing words are
 * caught per line, so the loop goes on after printing the usage.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the customer line: builds the scene, runs the loop on game time and
/// takes the player's input as one typed command a line.
/// </summary>
public static class Program
{
    public static void Main()
    {
        ClientsManager manager = ShopScene.Build();
        // The engine runs its first frame, and so every Start, before it shows anything.
        EngineLoop.Step();
        Console.WriteLine("Commands: wait SECONDS, serve SLOT BOOK PRODUCT, bell, reset, pause, resume, look, quit");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // RemoveEmptyEntries treats a run of spaces as one, so a blank line gives no words and
            // falls to the empty case.
            string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (words.Length > 0 ? words[0] : "")
                {
                    case "":
                        break;
                    case "wait":
                        // Game time moves in rounded fixed steps of 0.02 s: wait 1 runs 50 steps,
                        // wait 0.5 runs 25, and a negative value runs none.
                        EngineLoop.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                        break;
                    case "serve":
                        int slot = int.Parse(words[1]), book = int.Parse(words[2]), product = int.Parse(words[3]);
                        // A drag only drops a product that exists on one of the counter's slots.
                        if (slot < 0 || slot >= manager.mainClients.Count || book < 0 || book > 4 || product < 0 || product >= Recipes.GetRecipe(book).products.Count)
                        {
                            // The tests stop at the first true one, so GetRecipe is only reached
                            // with a book from 0 to 4. With three slots and three products a book,
                            // serve 2 4 2 passes and serve 3 0 0 is refused here.
                            Console.WriteLine("Refused: there is no such slot, book or product (slots 0-2, books 0-4, products 0-2)");
                            break;
                        }
                        bool served = manager.DropSlotIngredient(book, product, slot, 0);
                        Console.WriteLine(served ? "Served" : "Refused: nobody is waiting in that slot");
                        break;
                    case "bell":
                        manager.TryPurchaseBell();
                        break;
                    case "reset":
                        manager.ForceTimeReset();
                        break;
                    case "pause":
                        EngineLoop.SendApplicationPause(true);
                        break;
                    case "resume":
                        EngineLoop.SendApplicationPause(false);
                        break;
                    case "look":
                        Program.Look(manager);
                        break;
                    case "quit":
                        return;
                    default:
                        Console.WriteLine("Unknown command: " + words[0]);
                        break;
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                // Only these two exception types land here, for example serve 1 2, which reads
                // words[3] past the end; any other exception leaves Main.
                Console.WriteLine("Usage: wait SECONDS, serve SLOT BOOK PRODUCT");
            }
        }
    }

    /// <summary>
    /// Prints what the screen shows.
    /// </summary>
    private static void Look(ClientsManager manager)
    {
        ClientRequestsData requests = ClientRequestsData.instance;
        for (int i = 0; i < manager.mainClients.Count; i++)
        {
            Client client = manager.mainClients[i];
            if (client == null)
            {
                Console.WriteLine("slot " + i + ": empty");
                continue;
            }
            Animator bubble = manager.ClientRequestBubble[i];
            // The bubble counts as open only while its object is active and the latest trigger on
            // its Animator is Open; an Open followed by any other trigger reads closed.
            bool open = bubble.gameObject.activeSelf && bubble.triggers.Count > 0 && bubble.triggers[bubble.triggers.Count - 1] == "Open";
            Console.WriteLine("slot " + i + ": customer " + client.id + " " + Program.Name(ClientsManager.GetAvatar(client.id)) + (client.walking ? " walking in" : "")
                + ", asks " + client.requestType + " of book " + client.RecipeType + " product " + client.RecipeSubType
                + ", bubble " + (open ? "open" : "closed") + " showing " + Program.Name(requests.requestSprites[i].sprite) + " " + Program.Name(requests.requestTextures[i].texture));
        }
        // Customers outside the slots are listed only while active. Mood is the latest happy or
        // sad trigger, so happy then sad reads sad, and neither reads neutral.
        foreach (Client client in manager.clients)
        {
            if (client.gameObject.activeSelf && !manager.mainClients.Contains(client))
            {
                string mood = client.mAnimator.triggers.FindLast(trigger => trigger == "happy" || trigger == "sad");
                Console.WriteLine("customer " + client.id + " " + Program.Name(ClientsManager.GetAvatar(client.id)) + (client.walking ? " walking out" : " standing") + ", " + (mood ?? "neutral"));
            }
        }
        Console.WriteLine("face: " + Program.Name(requests.expression.sprite) + (manager.goldenHearth.activeSelf ? ", golden heart" : ""));
        Console.WriteLine("balloon: " + (manager.NpcBalloon.gameObject.activeSelf ? manager.NpcBalloon.text.text : "-"));
        Console.WriteLine("wait: " + (manager.WaitTimeBubble.gameObject.activeSelf ? manager.WaitTimeBubble.text.text : "-"));
        // FindLast with an always-true test gives the latest door trigger, or null, which prints
        // as nothing; a missing IsSleeping entry reads awake.
        Console.WriteLine("door: " + manager.doorAnimator.triggers.FindLast(trigger => true) + ", bunny " + (manager.bunnyAnimator.bools.ContainsKey("IsSleeping") && manager.bunnyAnimator.bools["IsSleeping"] ? "asleep" : "awake"));
        Console.WriteLine("purse: " + Inventory.Coins + " coins");
    }

    /// <summary>
    /// A null asset prints as a dash.
    /// </summary>
    private static string Name(UnityEngine.Object asset)
    {
        return asset != null ? asset.name : "-";
    }
}
