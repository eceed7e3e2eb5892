/*
 * Ordered list of VectorialBrush objects with lookup by id and disposal of every member.
 */
using System;
using System.Collections;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal class VectorialBrushCollection : CollectionBase, IDisposable
  {
    [System.Runtime.CompilerServices.SpecialName]
    public VectorialBrush FindById(string id)
    {
      // Linear search by ordinal string equality that returns the first match, or null when no
      // brush has the id.
      foreach (VectorialBrush current in this)
      {
        if (current.Id == id)
        {
          return current;
        }
      }
      return null;
    }

    public void Dispose()
    {
      foreach (VectorialBrush current in this)
      {
        current.Dispose();
      }
    }

    public void AddBrush(VectorialBrush brush)
    {
      this.List.Add(brush);
    }
  }
}
