using System;
using System.Globalization;
using Bentley.Structural.Units;

namespace General.Core
{
   /// <summary>
   /// Tells an editor what a Quantity property holds: an example value whose units the entered
   /// values take, and whether the units are shown. The example is either written out ("40 mm",
   /// read with the invariant culture) or a zero of a DataType in its current display units; a
   /// ratio is shown without units.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
   public class QuantitySpecificationsAttribute : Attribute
   {
      private readonly string m_exampleValue;
      private readonly DataType m_dataType;

      public QuantitySpecificationsAttribute(string ExampleValue)
         : this(ExampleValue, null)
      {
      }

      /// <summary>
      /// The second argument is kept for the callers that pass it; nothing reads it.
      /// </summary>
      public QuantitySpecificationsAttribute(string ExampleValue, object Tag)
      {
         m_exampleValue = ExampleValue;
         ShowUnits = true;
      }

      public QuantitySpecificationsAttribute(DataType DataType)
         : this(DataType, false)
      {
      }

      public QuantitySpecificationsAttribute(DataType DataType, bool IsRatio)
      {
         m_dataType = DataType;
         ShowUnits = !IsRatio;
      }

      /// <summary>
      /// Built on each read, so a DataType example follows the unit system active at that moment.
      /// </summary>
      public Quantity ExampleValue
      {
         get
         {
            if (m_exampleValue != null)
               return Quantity.Parse(m_exampleValue, Quantity.ParseOptions.None, "G", CultureInfo.InvariantCulture);
            return QuantityExtensions.Zero(m_dataType);
         }
      }

      public bool ShowUnits { get; private set; }
   }
}
