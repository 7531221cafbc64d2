/*
 * Describes one registered connection class as a set of related types: connection, joint, design
 * parameters, loads and model joint. Reflection looks up the parts the framework needs on first
 * use and caches them: the joint's rendering methods, the connection's loads property, the
 * property descriptors and the text provider. CreateConnection builds a connection by filling each
 * constructor parameter from a dictionary of shared instances keyed by type, or with the supplied
 * ID. The same file declares the typed dictionaries used by the registry. It also declares a store
 * of conversion delegates keyed by a triple of types, and a small record that pairs two types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DataRepository;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionClass
    {
        private readonly Type mConnectionType;
        private readonly Type mDesignParametersType;
        private readonly Type mJointType;
        private readonly Type mLoadsType;
        private readonly ConnectionClassData mData;
        private readonly DesignerDelegate mDesignerBuilder;
        private readonly ConnectionDesignComponentData mComponent;
        private readonly Type mModelJointType;
        private readonly Type mModelJointDesignParametersType;
        /// <summary>
        /// Passed to the text provider's constructor when that constructor takes a single int.
        /// </summary>
        private readonly int m_textProviderID;

        /// <summary>
        /// Lazily filled caches. Null means the lookup has not run yet.
        /// </summary>
        private IPropertyDescriptor[] mPropertyDescriptor;
        private PropertyInfo mLoadsProperty;
        private MethodInfo mRender3DMethod;
        private MethodInfo mRenderDxfMethod;
        private MethodInfo mDiagramNamesDxf;
        private ITextProvider m_textProvider = null;

        /// <summary>
        /// Scans only public instance methods declared directly on the joint type, so inherited
        /// methods are ignored, and keeps the first method carrying each attribute. The
        /// diagram-names method is optional and may stay null. The DXF and 3D methods are
        /// mandatory, and DXF is checked first, so a type lacking both reports the DXF attribute.
        /// The early return relies on mRender3DMethod, which is non-null only once a scan has found
        /// it.
        /// </summary>
        private void FindJointActionMethods()
        {
            
            if (mRender3DMethod != null)
                return;
            MethodInfo[] allMethods = mJointType.GetMethods(BindingFlags.Public | 
                BindingFlags.Instance | BindingFlags.DeclaredOnly);
            foreach (var method in allMethods)
            {
                if (mRender3DMethod == null && Attribute.GetCustomAttribute(method, typeof(Rendering3DMethodAttribute), false) != null)
                    mRender3DMethod = method;
                if (mRenderDxfMethod == null && Attribute.GetCustomAttribute(method, typeof(RenderingDxfMethodAttribute), false) != null)
                    mRenderDxfMethod = method;
                if (mDiagramNamesDxf == null && Attribute.GetCustomAttribute(method, typeof(DiagramNamesDxfMethodAttribute), false) != null)
                    mDiagramNamesDxf = method;
                // Stops as soon as all three methods are found. Otherwise the loop runs to the end
                // of the method list.
                if (mRender3DMethod != null && mRenderDxfMethod != null && mDiagramNamesDxf != null)
                    break;
            }
            if (mRenderDxfMethod == null)
                throw new MandatoryAttributeNotFoundException<RenderingDxfMethodAttribute>(mJointType);
            if (mRender3DMethod == null)
                throw new MandatoryAttributeNotFoundException<Rendering3DMethodAttribute>(mJointType);
        }

        /// <summary>
        /// Picks the first public instance property declared on the connection type whose type is
        /// exactly mLoadsType. A property of a derived or base type does not match. If none
        /// matches, ConnectionClassMissingLoads is thrown.
        /// </summary>
        private void FindLoadsProperty()
        {
            if (mLoadsProperty != null)
                return;
            PropertyInfo[] allProperties = mConnectionType.GetProperties(BindingFlags.Public | 
                BindingFlags.Instance | BindingFlags.DeclaredOnly);
            foreach (var property in allProperties)
            {
                if (property.PropertyType == mLoadsType)
                {
                    mLoadsProperty = property;
                    break;
                }
            }
            if (mLoadsProperty == null)
                throw new ConnectionClassMissingLoads(mConnectionType);
        }

        /// <summary>
        /// Unlike the other scans, this one includes inherited public properties. The result always
        /// starts with a FrameworkVersion string entry, followed by every property marked with
        /// DescriptorAttribute. Enums are stored as Int. Any other class becomes a table whose
        /// columns are its own marked properties. A marked value type that is not listed here
        /// throws UnhandledPropertyType. The string test must stay ahead of IsClass: string is a
        /// class and would otherwise be turned into a table.
        /// </summary>
        private IPropertyDescriptor[] CreatePropertyDescriptor()
        {
            var props = mConnectionType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var propertyDescriptorCollector = new PropertyDescriptorCollector();
            propertyDescriptorCollector.Add("FrameworkVersion", DataValueType.String);
            foreach (var prop in props)
            {
                if (!(Attribute.GetCustomAttribute(prop, typeof(DescriptorAttribute), false) is DescriptorAttribute)) continue;
                if (prop.PropertyType == typeof(double))
                    propertyDescriptorCollector.Add(prop.Name, DataValueType.Double);
                else if (prop.PropertyType == typeof(int))
                    propertyDescriptorCollector.Add(prop.Name, DataValueType.Int);
                else if (prop.PropertyType == typeof(bool))
                    propertyDescriptorCollector.Add(prop.Name, DataValueType.Bool);
                else if (prop.PropertyType == typeof(string))
                    propertyDescriptorCollector.Add(prop.Name, DataValueType.String);
                else if (prop.PropertyType == typeof(Bentley.Structural.Units.Quantity))
                    propertyDescriptorCollector.Add(prop.Name, DataValueType.Quantity);
                else if (prop.PropertyType.IsEnum)
                    propertyDescriptorCollector.Add(prop.Name, DataValueType.Int);
                else if (prop.PropertyType.IsClass)
                {
                    // Columns are collected inside the callback passed to AddTable. Since C# 5
                    // each foreach iteration has its own prop variable, so each callback sees its
                    // own property.
                    propertyDescriptorCollector.AddTable(prop.Name, delegate (TableDescriptor Descriptor)
                    {
                        foreach (PropertyInfo subProperty in prop.PropertyType.GetProperties(BindingFlags.Public |
                            BindingFlags.Instance))
                        {
                            if (Attribute.GetCustomAttribute(subProperty, typeof(DescriptorAttribute), false) is DescriptorAttribute)
                            {
                                Descriptor.AddColumn(subProperty.Name, GetSpreadSheetDataType(subProperty));
                            }
                        }
                    });
                }
                else
                    throw new UnhandledPropertyType(prop.Name, prop.PropertyType.Name);
            }
            return propertyDescriptorCollector.Items;
        }

        /// <summary>
        /// A column property must be declared with exactly one of these five column interfaces. Any
        /// other type, including a class that implements one of them, throws UnhandledPropertyType.
        /// </summary>
        private DataValueType GetSpreadSheetDataType(PropertyInfo Property)
        {
            if (Property.PropertyType == typeof(IDoubleColumn))
                return DataValueType.Double;
            if (Property.PropertyType == typeof(IIntColumn))
                return DataValueType.Int;
            if (Property.PropertyType == typeof(IBoolColumn))
                return DataValueType.Bool;
            if (Property.PropertyType == typeof(IStringColumn))
                return DataValueType.String;
            if (Property.PropertyType == typeof(IQuantityColumn))
                return DataValueType.Quantity;
            throw new UnhandledPropertyType(Property.Name, Property.PropertyType.Name);
        }

        /// <summary>
        /// Tries the public constructors of the component's text provider type in reflection order,
        /// which is not guaranteed. A parameterless constructor is called with no arguments. A
        /// single-int constructor receives m_textProviderID. Any other signature throws at once,
        /// even if a suitable constructor comes later in the list. The first created object that
        /// casts to ITextProvider is returned. If no constructed object casts to ITextProvider, the
        /// method throws.
        /// </summary>
        private ITextProvider CreateTextProvider()
        {
            ITextProvider provider = null;
            ConstructorInfo[] constructors = mComponent.TextProvider.GetConstructors();
            foreach (var ctor in constructors)
            {
                var parameters = ctor.GetParameters();
                if (parameters.Length == 0)
                    provider = ctor.Invoke(new object[] { }) as ITextProvider;
                else if((parameters.Length == 1) && (parameters[0].ParameterType == typeof(int)))
                    provider = ctor.Invoke(new object[] { m_textProviderID }) as ITextProvider;
                else
                    throw new ConnectionDesignFrameworkException(mComponent.TextProvider.Name + " constructor should have none or only one int parameter.");
                if (provider != null)
                    return provider;
            }
            throw new ConnectionDesignFrameworkException(mComponent.TextProvider.Name + " doesn't implement ITextProvider interface.");
        }

        /// <summary>
        /// Only stores the arguments. All reflection checks are deferred until the matching member
        /// is first used.
        /// </summary>
        public ConnectionClass(ConnectionClassData Data, Type ConnectionType, Type JointType, Type DesignParametersType, Type LoadsType, DesignerDelegate DesignerBuilder, ConnectionDesignComponentData ComponentData, 
            Type ModelJointType, Type ModelJointDesignParametersType, int textProviderID)
        {
            mData = Data;
            mConnectionType = ConnectionType;
            mJointType = JointType;
            mDesignParametersType = DesignParametersType;
            mLoadsType = LoadsType;
            mDesignerBuilder = DesignerBuilder;
            mComponent = ComponentData;
            mModelJointType = ModelJointType;
            mModelJointDesignParametersType = ModelJointDesignParametersType;
            m_textProviderID = textProviderID;
        }

        /// <summary>
        /// The connection type must have exactly one public constructor; zero constructors also
        /// throws. Each Guid parameter receives ID, and every other parameter is looked up by its
        /// exact type in ReferenceInstances. For example, a constructor (Guid, T) is invoked with
        /// [ID, ReferenceInstances[typeof(T)]]. The result is cast with as, so it is null if the
        /// built object is not a CDFConnection.
        /// </summary>
        public CDFConnection CreateConnection(ReferenceDictionary ReferenceInstances, Guid ID)
        {
            ConstructorInfo[] allConstructors = mConnectionType.GetConstructors();
            if (allConstructors.Length != 1)
                throw new ConnectionCannotHaveMoreThanOneConstructorException(mData.ClassName);
            ConstructorInfo constructor = allConstructors[0];
            List<object> parameters = new List<object>();
            foreach (ParameterInfo parameter in constructor.GetParameters())
            {
                if (parameter.ParameterType == typeof(Guid))
                    parameters.Add(ID);
                else
                {
                    if (!ReferenceInstances.TryGetValue(parameter.ParameterType, out object instance))
                        throw new UnknowMethodParameterException(mData.ClassName, constructor.Name, parameter);
                    parameters.Add(instance);
                }
            }
            return constructor.Invoke(parameters.ToArray()) as CDFConnection;
        }

        /// <summary>
        /// Runs the loads-property lookup first, which throws ConnectionClassMissingLoads when no
        /// matching property exists. The property value is cast with as, so this returns null when
        /// the value is not ISpreadSheetData.
        /// </summary>
        public ISpreadSheetData Loads(CDFConnection Connection)
        {
            FindLoadsProperty();
            if (mLoadsProperty == null)
                return null;
            return mLoadsProperty.GetValue(Connection, null) as ISpreadSheetData;
        }

        public string ClassName => mData.ClassName;

        /// <summary>
        /// All three method properties share a single lazy scan. The first access to any of them
        /// throws if a mandatory rendering attribute is missing.
        /// </summary>
        public MethodInfo RenderingDxfMethod
        {
            get
            {
                FindJointActionMethods();
                return mRenderDxfMethod;
            }
        }

        public MethodInfo Rendering3DMethod
        {
            get
            {
                FindJointActionMethods();
                return mRender3DMethod;
            }
        }

        public MethodInfo DiagramNamesDxf
        {
            get
            {
                FindJointActionMethods();
                return mDiagramNamesDxf;
            }
        }

        public DesignerDelegate DesignerBuilder => mDesignerBuilder;

        public Type ConnectionType => mConnectionType;

        public IConnectionClassData Data => mData;

        public Type JointType => mJointType;

        public Type DesignParametersType => mDesignParametersType;

        /// <summary>
        /// The provider is created on first access and then cached. If creation throws, nothing is
        /// cached, so the next access tries again.
        /// </summary>
        public ITextProvider TextProvider => m_textProvider ?? (m_textProvider = CreateTextProvider());

        public Type ModelJointType => mModelJointType;

        public Type ModelJointDesignParametersType => mModelJointDesignParametersType;

        public Type LoadsType => mLoadsType;

        /// <summary>
        /// The descriptors are built once, on first access, and the same array is returned from
        /// then on.
        /// </summary>
        public IPropertyDescriptor[] PropertyDescriptor
        {
            get
            {
                if (mPropertyDescriptor == null)
                    mPropertyDescriptor = CreatePropertyDescriptor();
                return mPropertyDescriptor;
            }
        }
    }

    internal class ConnectionViewModelDictionary : Dictionary<Type, ConnectionViewModelClass>
    {
    }

    /// <summary>
    /// Maps a constructor parameter type to the shared instance that CreateConnection passes for
    /// it.
    /// </summary>
    internal class ReferenceDictionary : Dictionary<Type, Object>
    {
    }

    internal class ParameterAdapterDictionary : Dictionary<Type, ParameterAdapter>
    {

    }

    /// <summary>
    /// Stores conversion delegates keyed by the triple of model joint type, design parameters type
    /// and spreadsheet type. The first delegate registered for a key is kept.
    /// </summary>
    internal class ModelJointDataConversor : IModelTableConversors
    {
        private readonly Dictionary<ConversorTypes, ModelJointDataConversorDelegate> mItems = new Dictionary<ConversorTypes, ModelJointDataConversorDelegate>();

        /// <summary>
        /// The key is built with typeof of the generic type arguments. The types chosen at the call
        /// site therefore select the conversor, not the runtime types of the passed objects.
        /// </summary>
        void IModelTableConversors.Run<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(ModelJoint Joint, ModelDesignParameters DesignParameters, TargetSpreadsheet Spreadsheet)
        {
            ModelJointDataConversorDelegate conversor = Conversor(typeof(ModelJoint), typeof(ModelDesignParameters), typeof(TargetSpreadsheet));
            conversor(Joint, DesignParameters, Spreadsheet);
        }

        #region IModelJointDataConversors Members
        /// <summary>
        /// If the key is already present, the call returns silently and the earlier delegate stays
        /// in place.
        /// </summary>
        public void Add(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet, ModelJointDataConversorDelegate Conversor)
        {
            ConversorTypes types = new ConversorTypes(ModelJoint, ModelDesignParameters, Spreadsheet);
            if (mItems.ContainsKey(types))
                return;
            mItems.Add(types, Conversor);
        }

        /// <summary>
        /// Returns null when no delegate is registered for the triple.
        /// </summary>
        public ModelJointDataConversorDelegate Conversor(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet)
        {
            ConversorTypes types = new ConversorTypes(ModelJoint, ModelDesignParameters, Spreadsheet);
            if (!mItems.TryGetValue(types, out var deleg))
                return null;
            return deleg;
        }

        #endregion

        /// <summary>
        /// Hash and equality combine the three types with a factor of 31. For example, the hash of
        /// (J, D, S) is (h(J)*31 + h(D))*31 + h(S). With a null design parameters type it is
        /// h(J)*31 + h(S). When this key's design parameters type is null, Equals compares only the
        /// joint and spreadsheet types.
        /// </summary>
        private struct ConversorTypes
        {
            private readonly Type mModelJoint;
            private readonly Type mModelDesignParameters;
            private readonly Type mSpreadsheet;
            private readonly int mHashCode;

            public ConversorTypes(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet)
            {
                mModelJoint = ModelJoint;
                mModelDesignParameters = ModelDesignParameters;
                mSpreadsheet = Spreadsheet;
                if (mModelDesignParameters == null)
                    mHashCode = mModelJoint.GetHashCode() * 31 + mSpreadsheet.GetHashCode();
                else
                    mHashCode = (mModelJoint.GetHashCode() * 31+ mModelDesignParameters.GetHashCode()) * 31 + mSpreadsheet.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (obj.GetType() != this.GetType())
                    return false;
                ConversorTypes other = (ConversorTypes)obj;
                if (mModelDesignParameters == null)
                    return (other.mModelJoint == mModelJoint) && (other.mSpreadsheet == mSpreadsheet);
                return (other.mModelJoint == mModelJoint) && (other.mModelDesignParameters == mModelDesignParameters) && (other.mSpreadsheet == mSpreadsheet);
            }

            public override int GetHashCode()
            {
                return mHashCode;
            }
        }
    }

    /// <summary>
    /// Only pairs two types; it performs no checks on them.
    /// </summary>
    internal class ParameterAdapter
    {
        private readonly Type mType;
        private readonly Type mClass;

        public ParameterAdapter(Type Type, Type Class)
        {
            mType = Type;
            mClass = Class;
        }

        public Type Type => mType;

        public Type Class => mClass;
    }
}
