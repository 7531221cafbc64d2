/*
 * Tags a property with a DataType value, kept in a private read-only field that has no accessor.
 */
using System;

namespace General.Core
{
   [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
   public class DataTypeAttribute : Attribute
   {
      readonly DataType m_dataType;

      public DataTypeAttribute(DataType dataType)
      {
         m_dataType = dataType;
      }
   }
}
