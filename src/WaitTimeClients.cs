using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The bubble that tells how long until the shop opens, such as "Opens in: 9m 59s"; it hides
/// itself once that time has come or the shop has opened again.
/// </summary>
public class WaitTimeClients : MonoBehaviour
{
    public Text text;
    private DateTime openTime;

    private void Awake()
    {
        ClientsManager.ShopOpen += this.Hide;
    }

    public void Enable(DateTime time)
    {
        this.openTime = time;
        this.gameObject.SetActive(true);
        this.Update();
    }

    private void Update()
    {
        TimeSpan left = this.openTime - DateTime.Now;
        if (left <= TimeSpan.Zero)
        {
            this.gameObject.SetActive(false);
            return;
        }
        this.text.text = LanguageWizard.GetGameText("Bakery_Open") + " " + (int)left.TotalMinutes + LanguageWizard.GetGameText("Bakery_minutes") + " " + left.Seconds + LanguageWizard.GetGameText("Bakery_seconds");
    }

    private void Hide()
    {
        this.gameObject.SetActive(false);
    }
}
