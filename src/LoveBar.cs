using UnityEngine;

public class LoveBar : MonoBehaviour
{
    /// <summary>
    /// The love that a customer needs for its next level.
    /// </summary>
    public int LevelLove = 3;

    /// <summary>
    /// Adds one love, levels the customer up when the level's love is reached, and then lets the
    /// served customer move on.
    /// </summary>
    public void SpawnLoveExperience(Client client)
    {
        ClientsManager.instance.AddClientLove(client.id, 1);
        if (ClientsManager.instance.GetClientLove(client.id) >= this.LevelLove)
        {
            ClientsManager.instance.LevelUp(client.id);
            ClientsManager.instance.SetClientLove(client.id, 0);
        }
        UnityEngine.Debug.Log("Love: customer " + client.id + ", love " + ClientsManager.instance.GetClientLove(client.id) + ", level " + ClientsManager.instance.GetClientLoveLevel(client.id));
        ClientsManager.TryingSpawningLove = false;
    }
}
