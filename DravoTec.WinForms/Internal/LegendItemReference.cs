/*
 * Identifies one item, or with Index int.MaxValue all items, of a legend box collection. Equality
 * compares the collection reference and the index.
 */
namespace DravoTec.WinForms.Internal
{
  using System;

  [System.Diagnostics.DebuggerDisplay("{Collection}.{Index < int.MaxValue ? Index.ToString() : \"ALL\"}")]
  public class LegendItemReference
  {
    public LegendItemReference(ILegendBoxItemCollection collection, int index)
    {
      Collection = collection;
      Index = index;
    }
    /// <summary>
    /// int.MaxValue marks a reference to the whole collection, which the debugger display shows as
    /// ALL.
    /// </summary>
    public LegendItemReference(ILegendBoxItemCollection collection)
      : this(collection, int.MaxValue)
    { }

    public ILegendBoxItemCollection Collection
    {
      get { return collection; }
      private set { collection = value; }
    }
    public int Index
    {
      get { return index; }
      private set { index = value; }
    }

    public override bool Equals(object obj)
    {
      LegendItemReference reference = obj as LegendItemReference;
      if (reference == null) return false;
      if (reference.Collection != Collection) return false;
      return (reference.Index == Index);
    }

    public override int GetHashCode()
    {
      // Mixes the collection hash with the index, so references that Equals matches hash alike.
      return Collection.GetHashCode() * 10000 + Index;
    }

    private ILegendBoxItemCollection collection;
    private int index;
  }
}
