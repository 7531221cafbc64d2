/*
 * Groups a type's properties and methods by IndexingAttribute.Index, building one
 * IndexedAttributesItem per distinct index. The items sit in a SortedDictionary, so enumeration
 * yields groups in ascending Index. Read scans properties first, then methods, each through
 * AttributeReflectionReader callbacks, and skips members without the attribute. Inside a group,
 * SecondaryIndex fixes a member's position, while -1 appends it after the highest position so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Core
{
   internal class IndexedAttributesReader : IEnumerable
   {
      #region Private:
      private readonly SortedDictionary<int, IndexedAttributesItem> mItems = new SortedDictionary<int, IndexedAttributesItem>();

      /// <summary>
      /// Creates the group the first time its index is seen; later members with the same index join
      /// that group.
      /// </summary>
      private IndexedAttributesItem TryGetIndexedItem(int itemIndex)
      {
         if (!mItems.ContainsKey(itemIndex))
         {
            mItems.Add(itemIndex, new IndexedAttributesItem());
         }
         return mItems[itemIndex];
      }

      private void ReadProperties(AttributeReflectionReader reader, SearchingAttributeFlags searchingFlags)
      {
         reader.ReadAttributesProperties(delegate (PropertyDataInfo propertyInfo)
         {
            if (propertyInfo.Reader.HasAttribute<IndexingAttribute>())
            {
               // if property has indexing attribute then add property to item
               var indexAttr = propertyInfo.Reader.Attribute<IndexingAttribute>();
               var item = TryGetIndexedItem(indexAttr.Index);
               if (item == null)
               {
                  return;
               }
               // Automatic positions follow the order in which reflection returns members, and
               // that order is not guaranteed. Mixing automatic and explicit positions can
               // collide: a property placed automatically at 0, followed by one with explicit
               // SecondaryIndex 0, makes Add throw ArgumentException.
               if (indexAttr.SecondaryIndex == -1)
               {
                  item.AddProperty(propertyInfo);
               }
               else
               {
                  item.AddProperty(indexAttr.SecondaryIndex, propertyInfo);
               }
            }
         }, searchingFlags);
      }

      private void ReadMethods(AttributeReflectionReader reader, SearchingAttributeFlags searchingFlags)
      {
         reader.ReadAttributesMethods(delegate (MethodDataInfo methodInfo)
         {
            if (methodInfo.Reader.HasAttribute<IndexingAttribute>())
            {
               // if method has indexing attribute then add method to item
               var indexAttr = methodInfo.Reader.Attribute<IndexingAttribute>();
               var item = TryGetIndexedItem(indexAttr.Index);
               if (item == null)
               {
                  return;
               }
               if (indexAttr.SecondaryIndex == -1)
               {
                  item.AddMethod(methodInfo);
               }
               else
               {
                  item.AddMethod(indexAttr.SecondaryIndex, methodInfo);
               }
            }
         }, searchingFlags);
      }
      #endregion

      #region Public:

      /// <summary>
      /// Get indexed elements
      /// </summary>
      /// <param name="typeObj">Reader reflects properties and methods of this type</param>
      public void Read(Type typeObj, SearchingAttributeFlags searchingFlags)
      {
          var attributeReader = new AttributeReflectionReader(typeObj);
          // Calling Read again on the same instance adds members into the groups that already
          // exist.
          ReadProperties(attributeReader, searchingFlags);
          ReadMethods(attributeReader, searchingFlags);
      }

      /// <summary>
      /// Items come out typed as object, so callers cast each one to IndexedAttributesItem, as
      /// ReadIndexedAttributes does.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
         return mItems.Values.GetEnumerator();
      }
      #endregion
   }
}
