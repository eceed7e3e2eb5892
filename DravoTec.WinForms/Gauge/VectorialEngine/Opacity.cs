/*
 * Wraps an alpha fraction as a float, where 1 is opaque, and converts it to and from the 0 to 255
 * byte scale.
 */
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal struct Opacity
  {
    private float value;

    public static Opacity Opaque;

    public static Opacity FromByte(byte alpha)
    {
      return new Opacity(alpha/255f);
    }

    public Opacity(float value)
    {
      this.value = value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public float Value()
    {
      return this.value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public byte ToByte()
    {
      // The cast truncates, so 0.5 becomes 127 rather than 128, and nothing clamps the value
      // first.
      return (byte)(this.value*255f);
    }

    public void Multiply(Opacity other)
    {
      // Multiply changes this instance, so calling it on a copy leaves the original as it was.
      this.value *= other.Value();
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static float ToSingle(Opacity opacity)
    {
      return opacity.Value();
    }

    static Opacity()
    {
      Opacity.Opaque = new Opacity(1f);
    }
  }
}
