/*
 * Holds either a target object with a member name or a path string; the two short constructors
 * fill one form and leave the other null. IsEmpty tells whether neither form is usable.
 */
using System;

namespace DravoTec.WinForms.Gauge
{
  internal sealed class ReferenceSpec
  {
    public ReferenceSpec(object target, string name) : this(target, name, null)
    {
    }

    public ReferenceSpec(string path) : this(null, null, path)
    {
    }

    public ReferenceSpec(object target, string name, string path)
    {
      this.target = target;
      this.name = name;
      this.path = path;
    }

    public bool IsEmpty()
    {
      // A blank name counts as missing, but a whitespace-only path does not, so ReferenceSpec("
      // ") is not empty.
      return (this.GetTarget() == null || this.GetName() == null || this.GetName().Trim() == string.Empty) && (this.GetPath() == null || this.GetPath() == string.Empty);
    }

    public object GetTarget()
    {
      return this.target;
    }

    public string GetName()
    {
      return this.name;
    }

    public string GetPath()
    {
      return this.path;
    }

    private readonly object target;

    private readonly string name;

    private readonly string path;
  }
}
