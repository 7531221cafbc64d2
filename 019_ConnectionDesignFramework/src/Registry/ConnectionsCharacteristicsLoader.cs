/*
 * Fills the two maps that ConnectionsCharacteristics queries, working from the registered
 * connection classes. For each class, the structural type comes from the
 * StructuralTypeAttributeAttribute on the type of its connection class attribute, and the class
 * data are appended to that structural type's list. The attribute type's characteristics (string
 * properties marked with ConnectionCharacteristicAttribute, sorted by index) are computed once per
 * attribute type within a structural type. The maps belong to the caller and are changed in place,
 * so calling Load again appends every class a second time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionsCharacteristicsLoader
    {
        private readonly Dictionary<string, TypesByConnectionsClassType> mStructuralTypesConnectionClassesTypes;
        private readonly Dictionary<string, List<ClassData>> mStructuralTypeConnectionClasses;

        public ConnectionsCharacteristicsLoader(Dictionary<string, TypesByConnectionsClassType> StructuralTypesConnectionClassesTypes, Dictionary<string, List<ClassData>> StructuralTypeConnectionClasses)
        {
            mStructuralTypesConnectionClassesTypes = StructuralTypesConnectionClassesTypes;
            mStructuralTypeConnectionClasses = StructuralTypeConnectionClasses;
        }

        /// <summary>
        /// Requires the structural type to have an entry already; Load creates it just before
        /// calling this.
        /// </summary>
        private bool ExistsType(string StructuralType, Type Type)
        {
            return mStructuralTypesConnectionClassesTypes[StructuralType].ContainsKey(Type);
        }

        private string GetStructuralType(ConnectionClassAttribute connectionClassAttribute)
        {
            var aux = ReadStructuralTypeAttribute(connectionClassAttribute.GetType(), typeof(StructuralTypeAttributeAttribute));
            return aux.StructuralType;
        }


        /// <summary>
        /// Inherit is true here, so the marker can sit on a base attribute class. If it is absent,
        /// MandatoryAttributeNotFoundException is thrown.
        /// </summary>
        private StructuralTypeAttributeAttribute ReadStructuralTypeAttribute(Type ConnectionClassAttribute, Type StructuralTypeAttribute)
        {
            var attributes = ConnectionClassAttribute.GetCustomAttributes(StructuralTypeAttribute, true);
            if (attributes == null || attributes.Length == 0)
            {
                throw new MandatoryAttributeNotFoundException<StructuralTypeAttributeAttribute>(ConnectionClassAttribute.ToString());
            }

            return attributes[0] as StructuralTypeAttributeAttribute;
        }

        /// <summary>
        /// Orders characteristics by AttributeIndex, ascending. For example, indexes 2, 0, 1 sort
        /// to 0, 1, 2, and that becomes the criterion and filter order.
        /// </summary>
        private int Comparison(ConnectionCharacteristicData A, ConnectionCharacteristicData B)
        {
            if (A.AttributeIndex < B.AttributeIndex)
            {
                return -1;
            }
            else if (A.AttributeIndex > B.AttributeIndex)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Every public instance property, including inherited ones, that carries
        /// ConnectionCharacteristicAttribute (also looked up with inherit) becomes one
        /// characteristic. A marked property that is not of type string throws.
        /// </summary>
        private ConnectionCharacteristicData[] GetConnectionCharacteristicsData(Type ClassType, string StructuralType)
        {
            var attributesData = new List<ConnectionCharacteristicData>();
            PropertyInfo[] propertiesInfo = ClassType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            foreach (PropertyInfo pPropInfo in propertiesInfo)
            {
                ConnectionCharacteristicAttribute auxAttribute = (ConnectionCharacteristicAttribute)Attribute.GetCustomAttribute(pPropInfo, typeof(ConnectionCharacteristicAttribute), true);
                if (auxAttribute != null)
                {
                    if (pPropInfo.PropertyType != typeof(string))
                    {
                        throw new ConnectionClassAttributeDescendantMustHaveOnlyStringProperties(typeof(ConnectionCharacteristicAttribute), ClassType.Name);
                    }

                    attributesData.Add(new ConnectionCharacteristicData(auxAttribute.Caption, auxAttribute.Index, pPropInfo));
                }
            }

            // List.Sort is unstable, so two characteristics with the same index can come out in
            // either order.
            attributesData.Sort(new Comparison<ConnectionCharacteristicData>(Comparison));
            return attributesData.ToArray();
        }

        private void AddNewType(string structuralType, Type Type)
        {
            mStructuralTypesConnectionClassesTypes[structuralType].Add(Type, GetConnectionCharacteristicsData(Type, structuralType));
        }

        public void Load(Framework.IConnectionClasses mConnectionClasses)
        {
            for (int i = 0; i < mConnectionClasses.Count; i++)
            {
                // ConnectionClass here is the class's connection class attribute instance. Its
                // runtime type, not a declared type, decides the structural type.
                var auxStructuralType = GetStructuralType(mConnectionClasses[i].ConnectionClass);
                if (!mStructuralTypeConnectionClasses.ContainsKey(auxStructuralType))
                {
                    mStructuralTypeConnectionClasses.Add(auxStructuralType, new List<ClassData>());
                }
                mStructuralTypeConnectionClasses[auxStructuralType].Add(new ClassData(mConnectionClasses[i].ClassName, mConnectionClasses[i].ConnectionClass, mConnectionClasses[i].MainPageUrl));

                // Each distinct attribute type under one structural type gets its own
                // characteristic list, which is later looked up by the attribute's runtime type.
                Type pType = mConnectionClasses[i].ConnectionClass.GetType();
                if (!mStructuralTypesConnectionClassesTypes.ContainsKey(auxStructuralType))
                {
                    // The first class seen for a structural type supplies the type passed to its
                    // TypesByConnectionsClassType.
                    mStructuralTypesConnectionClassesTypes.Add(auxStructuralType, new TypesByConnectionsClassType(pType));
                }

                if (!ExistsType(auxStructuralType, pType))
                {
                    AddNewType(auxStructuralType, pType);
                }
            }
        }
    }
}
