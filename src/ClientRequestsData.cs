/*
 * Writes each main slot's request into that slot's bubble as a sprite, a texture or both. Each is
 * loaded from Resources by a path built from an enum name or a book id, such as
 * Requests/Shapes/Heart or Recipes/Book_2. Every display call goes through ShowRequest, which sets
 * both the sprite and the texture of the slot, so the one not passed is cleared. The class also
 * picks a request kind for a new customer and sets or clears the served customer's face.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the request of each main slot in its order bubble, and the served customer's face.
/// </summary>
public class ClientRequestsData : MonoBehaviour
{
    public static ClientRequestsData instance;
    public GameObject[] orderBubbles;
    public Image[] requestSprites;
    public RawImage[] requestTextures;
    public Image expression;

    /// <summary>
    /// GetCommonRequest draws only from these five, so LockedColor, LockedShape and Any never come
    /// from it.
    /// </summary>
    private eRequests[] commonRequests = new eRequests[]
    {
        eRequests.Book,
        eRequests.Color,
        eRequests.Shape,
        eRequests.ColorShape,
        eRequests.Result
    };

    private void Awake()
    {
        ClientRequestsData.instance = this;
    }

    /// <summary>
    /// The recipe argument is not read; the given sprite replaces any colour.
    /// </summary>
    public void SetResultRequest(RecipeData recipe, int slot, Sprite sprite)
    {
        this.ShowRequest(slot, sprite, null);
    }

    public Sprite GetClientFeelSprite(RecipeData recipe, eShape shape, int slot)
    {
        Sprite sprite = Resources.Load<Sprite>("Requests/Shapes/" + shape);
        this.ShowRequest(slot, sprite, null);
        return sprite;
    }

    public void SetShapeColorRequest(RecipeData recipe, int slot, eShape shape, eColor color)
    {
        this.ShowRequest(slot, Resources.Load<Sprite>("Requests/Shapes/" + shape), Resources.Load<Texture>("Requests/Colors/" + color));
    }

    public void SetBookRequest(RecipeData recipe, int slot)
    {
        this.ShowRequest(slot, Resources.Load<Sprite>("Recipes/Book_" + recipe.id), null);
    }

    public void SetAnyRequest(RecipeData recipe, int slot)
    {
        this.ShowRequest(slot, null, null);
        this.orderBubbles[slot].GetComponent<Animator>().SetBool("AnyAnimation", true);
    }

    public Texture GetClientFillColor(RecipeData recipe, eColor color, int slot)
    {
        Texture texture = Resources.Load<Texture>("Requests/Colors/" + color);
        this.ShowRequest(slot, null, texture);
        return texture;
    }

    public void SetExpression(bool happy)
    {
        this.expression.sprite = Resources.Load<Sprite>(happy ? "Requests/Faces/Happy" : "Requests/Faces/Sad");
    }

    public void ResetBubble()
    {
        this.expression.sprite = null;
    }

    public eRequests GetCommonRequest()
    {
        // The int overload of Range excludes its upper bound, so the index runs from 0 to 4.
        return this.commonRequests[UnityEngine.Random.Range(0, this.commonRequests.Length)];
    }

    public eRequests GetTutorialRequest()
    {
        return eRequests.Result;
    }

    private void ShowRequest(int slot, Sprite sprite, Texture texture)
    {
        this.requestSprites[slot].sprite = sprite;
        this.requestTextures[slot].texture = texture;
    }
}
