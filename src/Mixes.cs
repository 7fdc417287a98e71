using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The baking table: the dough, the ingredient doors and the mix slots.
/// </summary>
public class Mixes : MonoBehaviour
{
    public static Mixes instance;
    /// <summary>
    /// [0] is the dough.
    /// </summary>
    public Image[] SpriteMix;
    public Animator ingredientDoors;
    public Image[] slots;

    private void Awake()
    {
        Mixes.instance = this;
    }

    public void ShowAllSlots()
    {
        for (int i = 0; i < this.slots.Length; i++)
        {
            this.slots[i].gameObject.SetActive(true);
        }
    }

    public void CleanTable()
    {
        for (int i = 0; i < this.slots.Length; i++)
        {
            this.slots[i].sprite = null;
        }
    }
}
