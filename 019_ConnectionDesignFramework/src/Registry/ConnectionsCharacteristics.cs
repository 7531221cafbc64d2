/*
 * Answers step-by-step selection of a connection class within a structural type. Each connection
 * class attribute type contributes an ordered list of string characteristics. A filter array
 * supplies values for the first criteria in that order, compared case-insensitively, and the
 * classes registered under the structural type are scanned in order against it. ValueCriterion
 * lists the distinct values of the next criterion among matching classes, while ClassName and Html
 * return the first matching class's name or URL. Both maps are filled once, by
 * ConnectionsCharacteristicsLoader, in the constructor.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionsCharacteristics : IConnectionCharacteristics
    {
        /// <summary>
        /// Maps each structural type to per-attribute-type characteristic arrays, sorted by index.
        /// </summary>
        private readonly Dictionary<string, TypesByConnectionsClassType> mStructuralTypesConnectionClassesTypes;
        /// <summary>
        /// Maps each structural type to its class data, in registration order.
        /// </summary>
        private readonly Dictionary<string, List<ClassData>> mStructuralTypeConnectionClasses;

        public ConnectionsCharacteristics(IConnectionClasses ConnectionClasses)
        {
            mStructuralTypesConnectionClassesTypes = new Dictionary<string, TypesByConnectionsClassType>();
            mStructuralTypeConnectionClasses = new Dictionary<string, List<ClassData>>();

            var Loader = new ConnectionsCharacteristicsLoader(mStructuralTypesConnectionClassesTypes, mStructuralTypeConnectionClasses);
            Loader.Load(ConnectionClasses);
        }

        /// <summary>
        /// Keys come out in dictionary enumeration order, and a new array is built on every
        /// StructuralTypes read.
        /// </summary>
        private string[] CollectStructuralTypes()
        {
            var auxStructuralsTypes = new List<string>();
            foreach (var auxStructuralType in mStructuralTypesConnectionClassesTypes)
            {
                auxStructuralsTypes.Add(auxStructuralType.Key);
            }
            return auxStructuralsTypes.ToArray();
        }

        /// <summary>
        /// Filter i is compared with criterion i of this class's own attribute type. A criterion
        /// the class lacks reads as an empty string, which matches only an empty filter. An empty
        /// filter array matches every class.
        /// </summary>
        private bool CheckIfConnectionMatches(string StructuralType, ClassData ClassData, string[] Filters)
        {
            for (int i = 0; i < Filters.Length; i++)
            {
                if (!GetValue(StructuralType, i, ClassData.ConnectionClassAttribute, (ClassData.ConnectionClassAttribute).GetType()).Equals(Filters[i], StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the first match in registration order, or null. With no filters, for example,
        /// this is the first class registered under the structural type.
        /// </summary>
        private ClassData GetClassData(string StructuralType, string[] Filters)
        {
            ClassData[] auxConnectionClasses = mStructuralTypeConnectionClasses[StructuralType].ToArray();
            for (int i = 0; i < auxConnectionClasses.Length; i++)
            {
                if (CheckIfConnectionMatches(StructuralType, auxConnectionClasses[i], Filters))
                {
                    return auxConnectionClasses[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Collects criterion number Filters.Length from every matching class. With filters {"A"},
        /// for example, it gathers criterion 1 of the classes whose criterion 0 equals "a" ignoring
        /// case; the HashSet removes duplicates.
        /// </summary>
        private string[] GetValuesFromFilter(string StructuralType, string[] Filters)
        {
            var returnValue = new HashSet<string>();
            // Indexing the map throws KeyNotFoundException for a structural type that has no
            // classes.
            ClassData[] auxConnectionClasses = mStructuralTypeConnectionClasses[StructuralType].ToArray();
            for (int i = 0; i < auxConnectionClasses.Length; i++)
            {
                if (CheckIfConnectionMatches(StructuralType, auxConnectionClasses[i], Filters))
                {
                    string aux = GetValue(StructuralType, Filters.Length, auxConnectionClasses[i].ConnectionClassAttribute, (auxConnectionClasses[i].ConnectionClassAttribute).GetType());
                    returnValue.Add(aux);
                }
            }

            return returnValue.ToArray();
        }

        /// <summary>
        /// Reads, by reflection, the string property behind criterion AttributeIndex from
        /// AttributeClass. An unknown structural type, or an index past the end of that attribute
        /// type's list, gives an empty string.
        /// </summary>
        public string GetValue(string StructuralType, int AttributeIndex, object AttributeClass, Type AttributeType)
        {
            if (!mStructuralTypesConnectionClassesTypes.ContainsKey(StructuralType))
            {
                return string.Empty;
            }

            // AttributeType must be a type the loader registered under this structural type.
            ConnectionCharacteristicData[] auxArray = mStructuralTypesConnectionClassesTypes[StructuralType][AttributeType];

            if (AttributeIndex >= auxArray.Length)
            {
                return string.Empty;
            }

            return auxArray[AttributeIndex].PropertyInfo.GetValue(AttributeClass).ToString();
        }

        public string[] StructuralTypes
        {
            get
            {
                return CollectStructuralTypes();
            }
        }

        public int CriterionCount(string StructuralType)
        {
            return GetCriterionCount(StructuralType);
        }

        public string CaptionCriterion(string StructuralType, int AttributeIndex)
        {
            return GetCaption(StructuralType, AttributeIndex);
        }

        public string[] ValueCriterion(string StructuralType, string[] Filters)
        {
            return GetValuesFromFilter(StructuralType, Filters);
        }

        public string ClassName(string StructuralType, string[] Filters)
        {
            ClassData auxClassData = GetClassData(StructuralType, Filters);
            if (auxClassData == null)
            {
                return null;
            }

            return auxClassData.ClassName;
        }

        public string Html(string StructuralType, string[] Filters)
        {
            ClassData auxClassData = GetClassData(StructuralType, Filters);
            if (auxClassData == null)
            {
                return null;
            }

            return auxClassData.MainPageUrl;
        }

        /// <summary>
        /// The count comes only from the DefaultType's characteristic list; other attribute types
        /// under the same structural type may define more or fewer criteria.
        /// </summary>
        public int GetCriterionCount(string StructuralType)
        {
            if (!mStructuralTypesConnectionClassesTypes.ContainsKey(StructuralType))
            {
                return 0;
            }

            Type pTypeDefault = mStructuralTypesConnectionClassesTypes[StructuralType].DefaultType;
            return (mStructuralTypesConnectionClassesTypes[StructuralType][pTypeDefault]).Length;
        }

        /// <summary>
        /// The caption also comes from the DefaultType's list. An unknown structural type, or an
        /// index past the end of that list, returns an empty string.
        /// </summary>
        private string GetCaption(string StructuralType, int AttributeIndex)
        {
            if (!mStructuralTypesConnectionClassesTypes.ContainsKey(StructuralType))
            {
                return string.Empty;
            }

            Type pTypeDefault = mStructuralTypesConnectionClassesTypes[StructuralType].DefaultType;
            ConnectionCharacteristicData[] auxArray = mStructuralTypesConnectionClassesTypes[StructuralType][pTypeDefault];

            if (AttributeIndex >= auxArray.Length)
            {
                return string.Empty;
            }

            return auxArray[AttributeIndex].Caption;
        }

    }
}
