/*
 * Keeps StringAndType items in the order they were added and looks them up by name with a linear
 * scan that ignores case by comparing ToLowerInvariant forms.
 */
namespace TransactionsController.Classes
{
  /// <summary>
  /// A list of 'StringAndType' elements.
  /// </summary>
  public class StringAndTypeCollection
  {
    /// <summary>
    /// The items of the collection.
    /// </summary>
    public System.Collections.Generic.List<StringAndType> Items;
    /// <summary>
    /// Construct the class instance and initiate the variables
    /// </summary>
    public StringAndTypeCollection()
    {
      Items = default(System.Collections.Generic.List<StringAndType>);
      Items = new System.Collections.Generic.List<StringAndType>();
    }
    /// <summary>
    /// Gets the index of the item with name (key) given.
    /// </summary>
    /// <param name="Im">The name of the item.</param>
    /// <returns>The index of the item, counting from 0, or '-1' if it is not founded.</returns>
    public int GetIndex(string Im)
    {
      // A null name, or an item with a null Name, throws NullReferenceException here; with
      // duplicate names the lowest index wins.
      Im = Im.ToLowerInvariant();
      for (int I = 0; I<Items.Count; I++)
      {
        if (Items[I].Name.ToLowerInvariant() == Im) return I;
      }
      return  -1;
    }
    /// <summary>
    /// Determines whether the specified key exists.
    /// </summary>
    /// <param name="Im">The key.</param>
    /// <returns>True if the collection has an item with name (key) given, false else.</returns>
    public bool KeyExists(string Im)
    {
      // True exactly when GetIndex finds a case-insensitive match.
      return GetIndex(Im)> -1;
    }
    /// <summary>
    /// Defines the value of the element by its name.
    /// </summary>
    /// <param name="Im">The name of the value.</param>
    /// <returns>The 'StringAndType' item described by its name.</returns>
    public StringAndType this[string Im]
    {
      get
      {
        Im = Im.ToLowerInvariant();
        foreach (StringAndType item in Items)
        {
          if (item.Name.ToLowerInvariant() == Im) return item;
        }
        // A missing name gives a new item with an empty name and typeof(string), never null;
        // KeyExists is the way to tell that apart from a real item.
        return new StringAndType("", typeof(string));
      }
    }
    /// <summary>
    /// Adds the specified item.
    /// </summary>
    /// <param name="Im">The item.</param>
    public void Add(StringAndType Im)
    {
      // Duplicates are not checked, so lookups later return only the first of equal names.
      Items.Add(Im);
    }
  }
}
