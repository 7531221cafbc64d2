/*
 * Registry of connection classes that indexes the same objects three ways: by class name, by the
 * connection's CLR type and by registration position. Add fills all three together. A lookup by
 * name or type that finds nothing throws a framework exception. The positional indexer exposes
 * each class's data for enumeration, which ConnectionsCharacteristicsLoader uses.
 */
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionClasses : IConnectionClasses
    {
        private readonly Dictionary<string, ConnectionClass> mClassTypes = new Dictionary<string, ConnectionClass>();
        private readonly List<ConnectionClass> mConnectionClasses = new List<ConnectionClass>();
        private readonly Dictionary<Type, ConnectionClass> mTypes = new Dictionary<Type, ConnectionClass>();

        /// <summary>
        /// A class name or connection type that is already present makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public void Add(string ClassName, ConnectionClass ConnectionClass)
        {
            mClassTypes.Add(ClassName, ConnectionClass);
            mConnectionClasses.Add(ConnectionClass);
            mTypes.Add(ConnectionClass.ConnectionType, ConnectionClass);
        }

        public ConnectionClass ClassTypeOf(string ClassName)
        {
            if (!mClassTypes.TryGetValue(ClassName, out ConnectionClass ConnectionClass))
            {
                throw new ConnectionClassDoesNotExistException(ClassName);
            }
            return ConnectionClass;
        }

        public ConnectionClass ClassTypeOf(Type ConnectionType)
        {
            if (!mTypes.TryGetValue(ConnectionType, out ConnectionClass ConnectionClass))
            {
                throw new ConnectionTypeDoesNotExistException(ConnectionType.FullName);
            }
            return ConnectionClass;
        }

        public int Count
        {
            get
            {
                return mConnectionClasses.Count;
            }
        }

        /// <summary>
        /// Index runs from 0 to Count - 1 in registration order; outside that range List throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IConnectionClassData this[int Index]
        {
            get
            {
                return mConnectionClasses[Index].Data;
            }
        }
        
        /// <summary>
        /// An unknown class name throws ConnectionClassDoesNotExistException through ClassTypeOf.
        /// </summary>
        public IPropertyDescriptor[] PropertyDescriptorsOf(string ClassName)
        {
            return ClassTypeOf(ClassName).PropertyDescriptor;
        }
    }
}
