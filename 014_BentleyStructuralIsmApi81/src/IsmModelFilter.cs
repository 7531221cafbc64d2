using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Partial implementation class for filtering an ISM Model
    ///
    /// IsmModelUtils.FilterModel(IIsmModel ismModel, IIsmModelFilter ismModelFilter) will use
    /// a filter to manipulate the objects and object properties
    /// in the input model.
    ///
    /// This class should be derived from to produce an application specific filter for ISM models.
    ///
    public abstract class IsmModelFilterImp : IIsmModelFilter
    {
        /// <summary>
        /// Assigned only by FilterModel(IIsmApi, IIsmModel); null when the single-argument overload
        /// is called directly.
        /// </summary>
        IIsmApi m_ismApi;

        /// <summary>
        /// Returns the IIsmApi interface of the IIsmApi that the filter is assigned to (different from IsmEntryPoint.GetIsmApi() if another filter's Api is being used on the current thread.
        /// </summary>
        public IIsmApi IsmApi { get { return m_ismApi; } }

        /// <summary>
        /// This constructor is used for filtering model.
        /// </summary>
        protected IsmModelFilterImp() { }

        public virtual void Initialize(string initializer)
        { }

        /// <summary>
        /// Method to call to process the filter.
        /// The model will be directly manipulated by the filter system.
        /// 
        /// An application using this method to remove data from the model can
        /// use it to subset the model and write a new file of the desired type.
        /// Superfluous objects and properties will not be written to the new file.
        /// 
        /// An application can use this method in conjunction with ismModel.GetCounts
        /// to determine the effect of the filter. No actual removals or changes to
        /// the ismModel will occur if the ismModel.Clone() method is used to create
        /// the ismModel to be filtered.
        ///
        /// The IIsmModel.Clone() method may be used to create a copy of a model that
        /// must have superfluous data left in the model it is tested on.
        /// </summary>
        /// <param name="ismApi">The API the filter is assigned to.</param>
        /// <param name="ismModel">The model to be filtered. Please see the description above.</param>
        public void FilterModel(IIsmApi ismApi, IIsmModel ismModel)
        {
            m_ismApi = ismApi;
            FilterModel(ismModel);
        }

        /// <summary>
        /// Method initiates the filtering process of a model.
        /// </summary>
        /// 
        public virtual void FilterModel(IIsmModel ismModel)
        {
            // Objects removed earlier in this loop can still come from the enumeration; the Model
            // check skips them.
            foreach (IIsmObject ismObject in ismModel.GetObjects())
            {
                if (ismObject.Model == null)// Do not try to filter sub-objects that were added to model but are already removed
                    continue;

                if (!KeepObject(ismObject))
                {
                    ismModel.RemoveObject(ismObject);
                }
                else
                {
                    foreach (string ismPropertyName in ismObject.DefinedProperties())
                    {
                        // Only clearable properties are offered to KeepObjectProperty; properties
                        // that are not clearable are always kept.
                        if ((ismObject.GetPropertyInfo(ismPropertyName).IsClearable) && (!KeepObjectProperty(ismObject, ismPropertyName)))
                        {
                            ismObject.ClearProperty(ismPropertyName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dummy implementation used if this method was not properly overriden in a derived class.
        /// </summary>
        /// <param name="ismObject"></param>
        /// <returns></returns>
        public virtual bool KeepObject(IIsmObject ismObject)
        {
            if (ismObject == null)
                throw new ArgumentNullException("ismObject");
            // With the base default every object type is kept, so a derived class that overrides
            // nothing leaves the model unchanged.
            return KeepObjectType(ismObject.IsmType);
        }

        /// <summary>
        /// Default implementation called by KeepObject(IIsmObject ismObject).
        /// </summary>
        /// <param name="ismObjectType"></param>
        /// <returns></returns>
        public virtual bool KeepObjectType(IsmObjectType ismObjectType)
        {
            return true;
        }

        /// <summary>
        /// Dummy implementation used if this method was not properly overriden in a derived class.
        /// </summary>
        public virtual bool KeepObjectProperty(IIsmObject ismObject, string ismPropertyName)
        {
            if (ismObject == null)
                throw new ArgumentNullException("ismObject");

            return KeepObjectTypeProperty(ismObject.IsmType, ismPropertyName);
        }

        /// <summary>
        /// Dummy implementation used if this method was not properly overriden in a derived class.
        /// </summary>
        public virtual bool KeepObjectTypeProperty(IsmObjectType ismType, string ismPropertyName)
        {
            return true;
        }

        /// <summary>
        /// Default implementation, derived types should implement this if used in the web export service.
        /// </summary>
        /// <returns></returns>
        public virtual IList<IsmObjectType> GetPreFilterTypeList()
        {
            // Null means no pre-filter list, not an empty one.
            return null;
        }
    }

    /// <summary>
    /// Mapped based implementation for filtering an ISM Model
    ///
    /// IsmModelUtils.FilterModel(IIsmModel ismModel, IIsmModelFilter ismModelFilter) will use
    /// a filter to manipulate the objects and object properties
    /// in the input model.
    ///
    /// This class implements a white-list model where a loaded input map defines the
    /// objects and properties that should be kept.
    /// 
    /// Various methods are provided to build an in memory set of KeepObjectType/KeepObjectTypeProperty
    /// responses.
    ///
    public abstract class IsmModelFilterByMap : IsmModelFilterImp
    {
        #region Member variables

        Dictionary<IsmObjectType, Dictionary<string, bool>> m_keeperPropertyNames;
        /// <summary>
        /// Single-entry cache for GetPropertyMap; it is valid only while m_cachedLastObjectType
        /// names a type present in m_keeperPropertyNames.
        /// </summary>
        Dictionary<string, bool> m_cachedKeeperPropertiesForLastObjectType;// Most of the time it will be the same object type 100% of the time so caching the property map will produce a performance boost
        IsmObjectType m_cachedLastObjectType;// Most of the time every object of each type will have its properties processed, so avoiding the Dictionary lookup will help some

        #endregion

        /// <summary>
        /// This constructor is used for filtering model from C#.
        /// </summary>
        protected IsmModelFilterByMap()
        {
            m_keeperPropertyNames = new Dictionary<IsmObjectType, Dictionary<string, bool>>();
            // Unset marks the cache empty, so the first lookup always reads the dictionary; a
            // lookup for Unset itself returns the null cached map unless Unset was added.
            m_cachedLastObjectType = IsmObjectType.Unset;
        }

        /// <summary>
        /// Throws for a type never added with AddKeeperObjectType, so property queries on
        /// unregistered types fail loudly instead of returning false.
        /// </summary>
        protected Dictionary<string, bool> GetPropertyMap(IsmObjectType ismObjectType)
        {
            if (ismObjectType != m_cachedLastObjectType)
            {
                Dictionary<string, bool> propertyMap;
                if (!m_keeperPropertyNames.TryGetValue(ismObjectType, out propertyMap))
                    throw new ArgumentOutOfRangeException("ISM Type " + ismObjectType.ToString() + " was never added via AddKeeperObjectType");

                m_cachedKeeperPropertiesForLastObjectType = propertyMap;
                m_cachedLastObjectType = ismObjectType;
            }

            return m_cachedKeeperPropertiesForLastObjectType;
        }

        /// <summary>
        /// This method adds a 'safe' object type. If a new object of that type is found in
        /// the ismModel when the filter is processed calls will be made to KeepObjectType, KeepObject
        /// </summary>
        /// <param name="ismObjectType">The type of object to keep. For anything but Unset-type objects, please see AddKeeperProperty.</param>
        public void AddKeeperObjectType(IsmObjectType ismObjectType)
        {
            // Adding a type twice throws rather than resetting its property map.
            if (m_keeperPropertyNames.ContainsKey(ismObjectType))
                throw new ArgumentOutOfRangeException("ISM Type " + ismObjectType.ToString() + " has already been added via AddKeeperObjectType");

            m_keeperPropertyNames.Add(ismObjectType, new Dictionary<string, bool>());
        }

        /// <summary>
        /// Adds an object type and property name to an internal map of safe properties.
        ///
        /// When a new ismObjectType/ismPropertyName is encountered during filtering an ISM model
        /// this method is used to determine if the property should be left as is.
        ///
        /// </summary>
        /// <param name="ismObjectType">The type of object occurance being parsed during filtering</param>
        /// <param name="ismPropertyName">The name to compare the property to. If the name of a property in the current ismObject is equal to
        ///                 this ismPropertyName then the property is marked as safe and should be allowed to remain unchanged by the filter</param>
        public void AddKeeperProperty(IsmObjectType ismObjectType, string ismPropertyName)
        {
            if (ismPropertyName == null)
                throw new ArgumentNullException("ismPropertyName");

            // The type must already be added; the map is a set, and adding the same name again has
            // no effect.
            var propertyMap = GetPropertyMap(ismObjectType);

            propertyMap[ismPropertyName] = true;
        }

        public override bool KeepObjectType(IsmObjectType ismObjectType)
        {
            // Only a type added with AddKeeperObjectType is kept; the cache holds no other type.
            return m_keeperPropertyNames.ContainsKey(ismObjectType);
        }

        public override bool KeepObjectTypeProperty(IsmObjectType ismType, string ismPropertyName)
        {
            if (ismPropertyName == null)
                throw new ArgumentNullException("ismPropertyName");

            // Reached only for kept objects, and KeepObjectType kept them because their type is
            // registered, so this lookup normally succeeds.
            var propertyMap = GetPropertyMap(ismType);
            return propertyMap.ContainsKey(ismPropertyName);
        }

        /// <summary>
        /// Used in web export for improved performance. Returns an array of ismTypes that have been added via AddKeeperObjectType.
        /// </summary>
        public override IList<IsmObjectType> GetPreFilterTypeList()
        {
            IList<IsmObjectType> ismTypeList = new List<IsmObjectType>();
            foreach (IsmObjectType ismType in m_keeperPropertyNames.Keys)
            {
                ismTypeList.Add(ismType);
            }
            return ismTypeList;
        }
    }

    /// <summary>
    /// Sub-structure based implementation for filtering an ISM Model
    ///
    /// IsmModelUtils.FilterModel(IIsmModel ismModel, IIsmModelFilter ismModelFilter) will use
    /// a filter to manipulate the objects and object properties
    /// in the input model.
    ///
    /// This class implements an object filter using a white-list of sub-structure identifiers.
    /// Any sub-structure match will result in the object being kept for output and there
    /// are no property level filters in this implementation.
    ///
    /// The method AddSubStructureToKeep(IIsmSubStructure subStructure) can be used to add a sub-structure
    /// by reference and any sub-structure can be added by id using the method AddSubStructureToKeepById(string ismId).
    ///
    public abstract class IsmModelFilterBySubStructures : IIsmModelFilter
    {
        #region Member variables

        Dictionary<string, IIsmSubStructure> m_subStructuresToKeep;
        Dictionary<string, string> m_subStructureNamesToKeep;
        Dictionary<string, string> m_subStructureIdsToKeep;
        IIsmApi m_ismApi;

        #endregion
        /// <summary>
        /// Returns the IIsmApi interface of the IIsmApi that the filter is assigned to (different from IsmEntryPoint.GetIsmApi() if another filter's Api is being used on the current thread.
        /// </summary>
        public IIsmApi IsmApi { get { return m_ismApi; } }

        /// <summary>
        /// This constructor is used for filtering model from C#.
        /// </summary>
        protected IsmModelFilterBySubStructures()
        {
            m_subStructuresToKeep = new Dictionary<string, IIsmSubStructure>();
            m_subStructureNamesToKeep = new Dictionary<string, string>();
            m_subStructureIdsToKeep = new Dictionary<string, string>();
        }

        public virtual void Initialize(string initializer) { }

        /// <summary>
        /// This method adds a sub-structure to the white list.
        /// If a sub-structure is added to the model and it is assigned
        /// as a parent to any object that is to be kept then it will
        /// result in the added sub-structure being reported.
        /// </summary>
        /// <param name="subStructure">A sub structure to keep.</param>
        public void AddSubStructureToKeep(IIsmSubStructure subStructure)
        {
            if (subStructure == null)
                throw new ArgumentNullException("subStructure", "subStructure cannot be null");

            // Keyed by Id, so adding the same sub-structure again replaces the entry rather than
            // duplicating it.
            m_subStructuresToKeep[subStructure.Id] = subStructure;
        }

        /// <summary>
        /// This method will add a sub-structure to the white list by name.
        /// The implementation will scan the model to add a sub-structure
        /// whose name matches the subStructureName string.
        /// </summary>
        /// <param name="subStructureName">A sub-structure name to add to the white list.</param>
        public void AddSubStructureToKeepByName(string subStructureName)
        {
            if (string.IsNullOrEmpty(subStructureName))
                throw new ArgumentNullException("subStructureName", "subStructureName cannot be null or empty string");

            // Names are stored only; they are matched to sub-structures when FilterModel(IIsmApi,
            // IIsmModel) runs InitializeSubStructureMap.
            m_subStructureNamesToKeep[subStructureName] = subStructureName;
        }

        /// <summary>
        /// This method will add a substructure to the white list by ID.
        /// The sub-structure id should be the same as in the model that will be filtered.
        /// </summary>
        /// <param name="subStructureId">The ID of the sub-structure to add to the white list.</param>
        public void AddSubStructureToKeepById(string subStructureId)
        {
            if (string.IsNullOrEmpty(subStructureId))
                throw new ArgumentNullException("subStructureId", "subStructureId cannot be null or empty string");

            // IDs, like names, take effect only after InitializeSubStructureMap has run against a
            // model.
            m_subStructureIdsToKeep[subStructureId] = subStructureId;
        }

        /// <summary>
        /// Method to call to process the filter.
        /// The model will be directly manipulated by the filter system.
        /// 
        /// An application using this method to remove data from the model can
        /// use it to subset the model and write a new file of the desired type.
        /// Superfluous objects and properties will not be written to the new file.
        /// 
        /// An application can use this method in conjunction with ismModel.GetCounts
        /// to determine the effect of the filter. No actual removals or changes to
        /// the ismModel will occur if the ismModel.Clone() method is used to create
        /// the ismModel to be filtered.
        /// 
        /// The IIsmModel.Clone() method may be used to create a copy of a model that
        /// must have superfluous data left in the model it is tested on.
        /// </summary>
        /// <param name="ismApi">The API the filter is assigned to.</param>
        /// <param name="ismModel">The model to be filtered. Please see the description above.</param>
        public void FilterModel(IIsmApi ismApi, IIsmModel ismModel)
        {
            m_ismApi = ismApi;
            // Must run before filtering; the single-argument FilterModel uses only
            // m_subStructuresToKeep, so IDs and names added by string are ignored there.
            InitializeSubStructureMap(ismModel);
            FilterModel(ismModel);
        }

        /// <summary>
        /// This method initiates the filtering process.
        /// Any object not in a sub-structure that is in the white list
        /// will be deleted.
        /// </summary>
        public virtual void FilterModel(IIsmModel ismModel)
        {
            // There is no property filtering here; each object is either kept whole or removed.
            foreach (IIsmObject ismObject in ismModel.GetObjects())
            {
                if (ismObject.Model == null)// Do not try to filter sub-objects that were added to model but are already removed
                    continue;

                if (!KeepObject(ismObject))
                {
                    ismModel.RemoveObject(ismObject);
                }
            }
        }

        /// <summary>
        /// Default implementation, not intended to be overridden.
        /// </summary>
        /// <param name="ismObject"></param>
        /// <returns></returns>
        public virtual bool KeepObject(IIsmObject ismObject)
        {
            // A white-listed sub-structure is kept on its own Id, even when nothing is assigned to
            // it.
            if (m_subStructuresToKeep.ContainsKey(ismObject.Id))
                return true;

            foreach (var subStructure in m_subStructuresToKeep.Values)
            {
                //We want this object for output, but due to our parent - child hierarchy, we need to keep the object and any parents
                if (subStructure.IsObjectAssigned(ismObject, true))
                {
                    return true;
                }
            }

            // With an empty white list every object is removed.
            return false;
        }

        /// <summary>
        /// Default implementation, not used for this filter.
        /// Override and return a list of object types for a quicker lookup in web filtering.
        /// </summary>
        /// <returns></returns>
        public IList<IsmObjectType> GetPreFilterTypeList()
        {
            return null;
        }

        /// <summary>
        /// This function uses the member variables m_substructureIdsToKeep and m_substructureNamesToKeep to populate m_substructuresToKeep
        /// </summary>
        /// <param name="ismModel"></param>
        protected void InitializeSubStructureMap(IIsmModel ismModel)
        {
            foreach (IIsmSubStructure subStructure in ismModel.GetSubStructures())
            {
                // The id match wins; a sub-structure matched by id is not checked again by name.
                if (m_subStructureIdsToKeep.ContainsKey(subStructure.Id))
                {
                    AddSubStructureToKeep(subStructure);
                }
                else
                {
                    string name = subStructure.Name;
                    // Sub-structures without a name are never matched by name; every sub-structure
                    // sharing a matching name is kept.
                    if (!string.IsNullOrEmpty(name) && m_subStructureNamesToKeep.ContainsKey(name))
                    {
                        AddSubStructureToKeep(subStructure);
                    }
                }
            }
        }
    }
}
