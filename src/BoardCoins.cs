using UnityEngine;

/// <summary>
/// The coins that a customer pays, sent from the customer to the player's purse.
/// </summary>
public class BoardCoins : MonoBehaviour
{
    public static BoardCoins instance;

    private void Awake()
    {
        BoardCoins.instance = this;
    }

    public void SpawnAtClient(Vector3 position, int quantity, int shopID, int slotID)
    {
        Inventory.Coins += quantity;
        UnityEngine.Debug.Log("Coins: +" + quantity + " from slot " + shopID);
    }
}
