using System;
using System.Reflection;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The comparison of two gusset plates of one class over their descriptor properties (048's
    /// DescriptorValues): names ignore case; the load tables are not compared.
    /// </summary>
    internal static class GussetPlateDescriptors
    {
        public static bool Equal(object Connection, object Other)
        {
            foreach (PropertyInfo Property in SteelConnectionElements.DescriptorValues.Properties(Connection))
            {
                object Value = Property.GetValue(Connection, null);
                object OtherValue = Property.GetValue(Other, null);
                if (Value is string ? !string.Equals((string)Value, (string)OtherValue, StringComparison.OrdinalIgnoreCase) : !Equals(Value, OtherValue))
                    return false;
            }
            return true;
        }
    }
}
