using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One recipe book and its products.
/// </summary>
public class RecipeData
{
    public int id;
    public List<ProductData> products;

    public RecipeData(int id, params ProductData[] products)
    {
        this.id = id;
        this.products = new List<ProductData>(products);
        for (int i = 0; i < products.Length; i++)
        {
            products[i].sprite = "Recipes/Product_" + id + "_" + i;
        }
    }

    /// <summary>
    /// The product's shape as Key and its colour as Value.
    /// </summary>
    public KeyValuePair<eShape, eColor> GetProductMaterials(int product)
    {
        return new KeyValuePair<eShape, eColor>(this.products[product].shape, this.products[product].color);
    }
}

public class ProductData
{
    public eShape shape;
    public eColor color;
    public string sprite;

    public ProductData(eShape shape, eColor color)
    {
        this.shape = shape;
        this.color = color;
    }

    public Sprite GetSprite()
    {
        return Resources.Load<Sprite>(this.sprite);
    }
}
