/*
 * Plain data holder for a field id, a field value and a case-sensitivity flag.
 */
namespace EvvaRex
{
  public class SearchValue
  {
    public string fieldId;
    public string fieldValue;
    public bool   caseSensitive;
  }
}
