/// <summary>
/// The player's saved purse.
/// </summary>
public static class Inventory
{
    public static int Coins
    {
        get
        {
            return HyperSave.GetInt(HyperSaveNames.IntKeys.coins);
        }
        set
        {
            HyperSave.SetInt(HyperSaveNames.IntKeys.coins, value);
        }
    }

    /// <summary>
    /// Takes the price and returns true, or takes nothing and returns false when the purse holds
    /// fewer coins.
    /// </summary>
    public static bool PurchaseWithCoins(int price)
    {
        if (Inventory.Coins < price)
        {
            return false;
        }
        Inventory.Coins -= price;
        return true;
    }
}
