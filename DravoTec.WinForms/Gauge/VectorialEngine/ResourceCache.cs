/*
 * Stores GDI+ brushes and pens under arbitrary object keys and owns them, disposing all of them
 * together.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal abstract class ResourceCache : IDisposable
  {
    private Hashtable brushes;

    private Hashtable pens;

    private Type elementType;

    protected ResourceCache(Type elementType)
    {
      this.elementType = elementType;
      this.brushes = new Hashtable();
      this.pens = new Hashtable();
    }

    public void Dispose()
    {
      // Both tables are emptied after freeing, so a second Dispose finds nothing left to free.
      foreach (DictionaryEntry dictionaryEntry in this.brushes)
      {
        Brush brush = (Brush)dictionaryEntry.Value;
        brush.Dispose();
      }
      foreach (DictionaryEntry dictionaryEntry2 in this.pens)
      {
        Pen pen = (Pen)dictionaryEntry2.Value;
        pen.Dispose();
      }
      this.brushes.Clear();
      this.pens.Clear();
    }

    public Brush GetBrush(object key)
    {
      // Returns null for an unknown key; a null key throws, as it does for any Hashtable lookup.
      return (Brush)this.brushes[key];
    }

    public void SetBrush(object key, Brush brush)
    {
      // Setting an existing key replaces the stored brush without disposing the old one.
      this.brushes[key] = brush;
    }

    public Pen GetPen(object key)
    {
      return (Pen)this.pens[key];
    }

    /// <summary>
    /// The new pen belongs to the cache and is disposed with it, so callers must not dispose it
    /// themselves.
    /// </summary>
    public Pen CreatePen(object key, Color color, float width)
    {
      Pen pen = new Pen(color, width);
      this.pens[key] = pen;
      return pen;
    }
  }
}
