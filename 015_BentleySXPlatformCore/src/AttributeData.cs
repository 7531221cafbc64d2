/*
 * Holds one named attribute value captured while saving control state; the value is kept as an
 * object and converted on demand to text, integer or double.
 */
namespace General.Core
{
  public class AttributeData
  {
    private readonly string mName;
    public string Name { get { return mName; } }
    private readonly object mValue;
    public string Value { get { return mValue.ToString(); } }

    public AttributeData(string Name, object Value)
    {
      mName = Name;
      mValue = Value;
    }

    public int ToInt()
    {
      return System.Convert.ToInt32(mValue);
    }

    public double ToDouble()
    {
      return System.Convert.ToDouble(mValue);
    }
  }

}
