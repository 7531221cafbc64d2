/*
 * Reads a type's attributes through reflection. ReadAttributesClass returns an attribute reader
 * for the type itself. The property and method readers walk the members picked by
 * SearchingAttributeFlags and call the handler once for each member, passing its data, invoker
 * wrappers and its own attribute reader. ReadIndexedAttributes gives the type to
 * IndexedAttributesReader, which calls back into this class to group members tagged with
 * IndexingAttribute. The overloads without flags search public instance members.
 */
using System;
using System.Linq;
using System.Reflection;

namespace General.Core
{
   public class AttributeReflectionReader
   {
      #region Private:
      private readonly Type m_type;

      /// <summary>
      /// Answers attribute queries for one reflected member, which may be the type itself, a
      /// property or a method.
      /// </summary>
      private class AttributesReader : IAttributesReader
      {
         private readonly MemberInfo m_member;

         public AttributesReader(MemberInfo memberInfo)
         {
            m_member = memberInfo;
         }

         public bool HasAttribute<T>() where T : Attribute
         {
            return (m_member.GetCustomAttributes<T>().Count() > 0);
         }

         /// <summary>
         /// Returns null when the member has no T. Two or more T make reflection throw
         /// AmbiguousMatchException, which is rethrown here as InvalidOperationException pointing
         /// the caller to Attributes.
         /// </summary>
         public T Attribute<T>() where T : Attribute
         {
            try
            {
               return m_member.GetCustomAttribute<T>();
            }
            catch (AmbiguousMatchException)
            {
               throw new InvalidOperationException("There is more than one attribute for this type. Please call Attributes method for get the complete list");
            }
         }

         public System.Collections.Generic.IEnumerable<T> Attributes<T>() where T : Attribute
         {
            return m_member.GetCustomAttributes<T>();
         }
      }
      #endregion

      public AttributeReflectionReader(Type type)
      {
         m_type = type;
      }

      public IAttributesReader ReadAttributesClass()
      {
         return new AttributesReader(m_type);
      }

      public void ReadAttributesProperties(AttributesPropertiesHandler readerHandler, SearchingAttributeFlags searchingFlags)
      {
         var bindingFlags = SearchingFlagsConverter.ConvertTo(searchingFlags);

         var properties = m_type.GetProperties(bindingFlags);
         foreach (var pr in properties)
         {
            // GetSetMethod and GetGetMethod with no argument return only public accessors. A
            // property with a private setter therefore counts as read-only and gets an
            // InvokerMethod wrapping null, which InvokerMethod treats as a no-op.
            var data = new PropertyData(
                     pr.Name,
                     pr.PropertyType,
                     pr.GetSetMethod() == null,
                     new InvokerMethod(pr.GetGetMethod()),
                     new InvokerMethod(pr.GetSetMethod()));
            readerHandler(new PropertyDataInfo(data, new AttributesReader(pr)));
         }
      }

      public void ReadAttributesProperties(AttributesPropertiesHandler readerHandler)
      {
         ReadAttributesProperties(readerHandler, SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance);
      }

      public void ReadAttributesMethods(AttributesMethodsHandler readerHandler, SearchingAttributeFlags searchingFlags)
      {
         var bindingFlags = SearchingFlagsConverter.ConvertTo(searchingFlags);

         // With the default flags this also returns property accessors such as get_Name and
         // inherited public methods like ToString, and each of them reaches the handler.
         var methods = m_type.GetMethods(bindingFlags);
         foreach (var met in methods)
         {
            readerHandler(new MethodDataInfo(new MethodData(met.Name, new InvokerMethod(met)), new AttributesReader(met)));
         }
      }

      public void ReadAttributesMethods(AttributesMethodsHandler readerHandler)
      {
         ReadAttributesMethods(readerHandler, SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance);
      }

      public void ReadIndexedAttributes(AttributesIndexedElementsHandler indexedElementsHandler,
                                        SearchingAttributeFlags searchingFlags)
      {
         // A fresh reader on each call keeps groups from earlier calls from being merged in.
         var reader = new IndexedAttributesReader();
         reader.Read(m_type, searchingFlags);
         foreach (IndexedAttributesItem item in reader)
         {
            indexedElementsHandler(item);
         }
      }

      public void ReadIndexedAttributes(AttributesIndexedElementsHandler indexedElementsHandler)
      {
          ReadIndexedAttributes(indexedElementsHandler, SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance);
      }
   }
}
