/*
 * Holds the five recipe books as a fixed static table, and each RecipeData constructor names its
 * products' sprites, such as Recipes/Product_2_1. Open books are recomputed on each call from the
 * saved BookUnlocked_ keys, so BookUnlocked_3 set to 1 opens book 3.
 */
using System.Collections.Generic;

/// <summary>
/// The recipe books 0 to 4, each with three products. Book 1 is open from the start; books 2 to 4
/// open when their saved unlock key is set.
/// </summary>
public static class Recipes
{
    private static RecipeData[] books = new RecipeData[]
    {
        new RecipeData(0, new ProductData(eShape.Round, eColor.Yellow), new ProductData(eShape.Heart, eColor.Brown), new ProductData(eShape.Star, eColor.White)),
        new RecipeData(1, new ProductData(eShape.Round, eColor.Brown), new ProductData(eShape.Square, eColor.Brown), new ProductData(eShape.Round, eColor.White)),
        new RecipeData(2, new ProductData(eShape.Square, eColor.Pink), new ProductData(eShape.Heart, eColor.Pink), new ProductData(eShape.Star, eColor.Brown)),
        new RecipeData(3, new ProductData(eShape.Heart, eColor.White), new ProductData(eShape.Star, eColor.Yellow), new ProductData(eShape.Round, eColor.Pink)),
        new RecipeData(4, new ProductData(eShape.Star, eColor.Pink), new ProductData(eShape.Square, eColor.Yellow), new ProductData(eShape.Heart, eColor.Yellow))
    };

    private static int tutorialProduct = -1;

    /// <summary>
    /// No range check here: a book outside 0 to 4 throws IndexOutOfRangeException.
    /// </summary>
    public static RecipeData GetRecipe(int book)
    {
        return Recipes.books[book];
    }

    public static int GetTotalUnlockedBooks()
    {
        return Recipes.GetOpenBooks().Count;
    }

    /// <summary>
    /// clientId is not read. Book 1 is always in the list, so it is never empty and each open book
    /// is equally likely.
    /// </summary>
    public static int GetNextRandomBook(int clientId)
    {
        List<int> openBooks = Recipes.GetOpenBooks();
        return openBooks[UnityEngine.Random.Range(0, openBooks.Count)];
    }

    /// <summary>
    /// The products of book 1 in turn.
    /// </summary>
    public static int GetNextTutorialProduct()
    {
        // The counter starts at -1 and is static, so calls yield 0, 1, 2, 0 and so on across all
        // callers, restarting only with the process.
        Recipes.tutorialProduct = (Recipes.tutorialProduct + 1) % Recipes.books[1].products.Count;
        return Recipes.tutorialProduct;
    }

    private static List<int> GetOpenBooks()
    {
        List<int> openBooks = new List<int>();
        // Counting starts at book 1, so book 0 never counts as open, though GetRecipe still
        // reaches it.
        for (int book = 1; book < Recipes.books.Length; book++)
        {
            if (book == 1 || HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.BookUnlocked_, book) == 1)
            {
                openBooks.Add(book);
            }
        }
        return openBooks;
    }
}
