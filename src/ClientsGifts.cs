/*
 * Per-customer gift helpers. A gift is unlocked when its HyperSave paired value for (client, gift)
 * is 1. Sprites load from a Resources path built from both ids, and descriptions come from the
 * English column of the trinket sheet.
 */
using UnityEngine;

public static class ClientsGifts
{
	public static bool IsGiftUnlocked(int ClientID, int GiftID)
	{
		return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.Gifts, ClientID, GiftID) == 1;
	}

	/// <summary>
	/// Scans gifts 0 to 3 in order and returns the first locked one, or -1 once all four are
	/// unlocked.
	/// </summary>
	public static int GetNextGift(int ClientID)
	{
		for (int i = 0; i < 4; i++)
		{
			if (!ClientsGifts.IsGiftUnlocked(ClientID, i))
			{
				return i;
			}
		}
		return -1;
	}

	public static void UnlockGift(int ClientID, int GiftID)
	{
		HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.Gifts, ClientID, GiftID, 1);
	}

	public static Sprite GetGiftSprite(int ClientID, int GiftID)
	{
		return Resources.Load<Sprite>("Clients/Client_" + ClientID + "/Gifts/Gift_" + GiftID);
	}

	public static void UnloadGiftSprite(Sprite SpriteToUnload)
	{
		Resources.UnloadAsset(SpriteToUnload);
	}

	public static string GetGiftDescription(int ClientID, int GiftID)
	{
		string key = "Customer_" + ClientID + "_Trinket_" + GiftID;
		return Google2u.Customer_Trinkets.Instance.GetRow(key)._EN;
	}

	public static int LimitPerClient = 3;

	public static int TotalClients = 5;
}
