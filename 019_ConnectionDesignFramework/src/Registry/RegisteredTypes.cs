/*
 * Central registry that owns the maps of connection classes, view models, shared reference
 * instances, parameter adapters and model-joint conversors. Registration calls give each component
 * a registerer that writes into these same maps. Lookups then read the accumulated contents.
 */
using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionDesignFramework.Registry
{
    internal class RegisteredTypes : IRegisteredTypes
    {
        private readonly ConnectionClasses mConnectionClasses = new ConnectionClasses();
        private readonly ConnectionViewModelDictionary mViewModels = new ConnectionViewModelDictionary();
        private readonly ReferenceDictionary mReferenceInstances = new ReferenceDictionary();
        private readonly ParameterAdapterDictionary mParameterAdapters = new ParameterAdapterDictionary();
        private readonly ModelJointDataConversor mLoadsConversor = new ModelJointDataConversor();
    
        private ConnectionClass GetConnectionClass(string ClassName)
        {
            return mConnectionClasses.ClassTypeOf(ClassName);
        }

        #region IRegisteredTypes members
        /// <summary>
        /// Each call creates a new registerer wrapping this registry's own collections. Successive
        /// components therefore add to the same connection classes, view models and conversors.
        /// </summary>
        public void RegisterComponentTypes(IConnectionDesignComponent Component)
        {
            ConnectionComponentRegisterer registerer = new ConnectionComponentRegisterer(
                Component, mConnectionClasses, mViewModels, mLoadsConversor);
            Component.RegisterTypes(registerer);
        }

        /// <summary>
        /// Structural components register only into the reference instances and parameter adapters.
        /// CreateConnection later draws its constructor arguments from those reference instances.
        /// </summary>
        public void RegisterStructuralTypesComponent(IStructuralTypeComponent Component)
        {
            Registerer registerer = new Registerer(mReferenceInstances, mParameterAdapters);
            Component.RegisterTypes(registerer);
        }

        public ConnectionClass ConnectionClass(string ClassName)
        {
            return GetConnectionClass(ClassName);
        }

        public ConnectionClass ConnectionClass(Type ConnectionType)
        {
            return mConnectionClasses.ClassTypeOf(ConnectionType);
        }

        /// <summary>
        /// The lookup uses the connection's exact runtime type. If no view model is registered for
        /// that type, ConnectionViewModelNotInstantiatedByBuilderException is thrown.
        /// </summary>
        public ConnectionViewModelClass ConnectionViewModel(CDFConnection Connection)
        {
            if(!mViewModels.TryGetValue(Connection.GetType(), out ConnectionViewModelClass viewModel))
                throw new ConnectionViewModelNotInstantiatedByBuilderException(Connection.GetType());
            return viewModel;
        }

        #endregion

        public ReferenceDictionary ReferenceInstances => mReferenceInstances;

        public ParameterAdapterDictionary ParameterAdapters => mParameterAdapters;

        public IModelTableConversors ModelJointDataConversors => mLoadsConversor;

        public IConnectionClasses ConnectionClasses => mConnectionClasses;
    }
}
