/*
 * Enumerates three horizontal alignments: left, center and right.
 */
namespace ValsaRa
{
  public enum HtmlAlign
  {
    /// <summary>
    /// Members have no explicit values, so they are 0, 1 and 2 in order.
    /// </summary>
    left,
    center,
    right,
  }
}
