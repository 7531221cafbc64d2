/*
 * Declares how to ask whether one member, or a class, carries attributes of a given type and how
 * to get one or all of them. It also declares callbacks for visited properties, methods and
 * indexed items, and flags that pick which members a search covers.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
   /// <summary>
   /// Reads the attributes of one member (or of the class itself).
   /// </summary>
   public interface IAttributesReader
   {
      bool HasAttribute<T>() where T : Attribute;

      T Attribute<T>() where T : Attribute;

      IEnumerable<T> Attributes<T>() where T : Attribute;
   }

   public delegate void AttributesPropertiesHandler(PropertyDataInfo propertyInfo);

   public delegate void AttributesMethodsHandler(MethodDataInfo methodInfo);

   public delegate void AttributesIndexedElementsHandler(IndexedAttributesItem item);

   /// <summary>
   /// Each value is a distinct power of two, so values combine with |; e.g. Public | Instance |
   /// Properties is 11.
   /// </summary>
   [Flags]
   public enum SearchingAttributeFlags
   {
      Public = 1,
      Instance = 2,
      Static = 4,
      Properties = 8,
      Methods = 16
   }
}
