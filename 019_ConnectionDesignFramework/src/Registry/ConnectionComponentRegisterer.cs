/*
 * Implements the registration calls a connection design component makes. For each connection type,
 * its attributes are read by reflection and combined with a strongly typed designer function into
 * a ConnectionClass, which is stored in the shared ConnectionClasses. View model types, joint data
 * conversors and the text provider go into their own stores. All of these stores are passed in by
 * the caller, so everything registered here ends up in structures that other parts of the
 * framework read later.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionComponentRegisterer : IConnectionDesignComponentRegisterer
    {
        private readonly ConnectionDesignComponentData mComponentData;
        private readonly ConnectionClasses mConnectionClasses;
        private readonly ConnectionViewModelDictionary mViewModels;
        private readonly ModelJointDataConversor mTablesConversor;

        public ConnectionComponentRegisterer(IConnectionDesignComponent Component, ConnectionClasses ConnectionClasses, ConnectionViewModelDictionary ViewModels, ModelJointDataConversor ForcesConversor)
        {
            // One component data object per registerer: every ConnectionClass built here receives
            // this same instance, and RegisterTextProvider sets its TextProvider.
            mComponentData = new ConnectionDesignComponentData(Component);
            mConnectionClasses = ConnectionClasses;
            mViewModels = ViewModels;
            mTablesConversor = ForcesConversor;
        }

        void IConnectionDesignComponentRegisterer.RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(Func<DesignConfiguration, LoadsType, JointType, DesignParametersType, IDesign> DesignerBuilder, int TextProviderID)
        {
            // All four attributes must be declared directly on the connection type, and the
            // ModelJointAttribute on the model joint type that ModelAttribute names. A missing one
            // throws MandatoryAttributeNotFoundException before anything is added to the registry.
            var designAttribute = ReadConnectionAttribute<DesignAttribute>(typeof(ConnectionType), true);
            var modelAttribute = ReadConnectionAttribute<ModelAttribute>(typeof(ConnectionType), true);
            var connectionAttribute = ReadConnectionAttribute<ConnectionAttribute>(typeof(ConnectionType), true);
            var connectionClassAttribute = ReadConnectionAttribute<ConnectionClassAttribute>(typeof(ConnectionType), true);
            var modelJointAttribute = ReadConnectionAttribute<ModelJointAttribute>(modelAttribute.ModelJoint, true);

            var connectionClassData = new ConnectionClassData(connectionAttribute.ClassName, connectionAttribute.Acronym, connectionAttribute.MainPageUrl, connectionAttribute.FeatureID, modelAttribute.ModelJoint.FullName, modelAttribute.ModelJointDesignParameters.FullName, connectionClassAttribute, modelJointAttribute);

            // The designer delegate receives untyped arguments and casts each one back to the
            // generic parameter types before calling DesignerBuilder. An argument of another type
            // therefore throws InvalidCastException when the design runs, not at registration.
            var connectionClass = new ConnectionClass(connectionClassData, typeof(ConnectionType), designAttribute.Joint, designAttribute.DesignParameters, typeof(LoadsType), new DesignerDelegate((configuration, Loads, joint, designparameters) => DesignerBuilder(configuration, (LoadsType)Loads, (JointType)(object)joint, (DesignParametersType)designparameters)), mComponentData, modelAttribute.ModelJoint, modelAttribute.ModelJointDesignParameters, TextProviderID);
            mConnectionClasses.Add(connectionClass.ClassName, connectionClass);
        }

        /// <summary>
        /// This overload registers with text provider ID 0.
        /// </summary>
        void IConnectionDesignComponentRegisterer.RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(Func<DesignConfiguration, LoadsType, JointType, DesignParametersType, IDesign> DesignerBuilder)
        {
            ((IConnectionDesignComponentRegisterer)this).RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(DesignerBuilder, 0);
        }

        void IConnectionDesignComponentRegisterer.RegisterConnectionViewModel<ConnectionType, ViewModelType, DataReportType>()
        {
            mViewModels.Add(typeof(ConnectionType), new ConnectionViewModelClass(typeof(ViewModelType), typeof(DataReportType)));
        }

        void IConnectionDesignComponentRegisterer.RegisterModelJointDataConversor<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(Action<ModelJoint, ModelDesignParameters, TargetSpreadsheet> Action)
        {
            // The three generic types are passed to the conversor together with a delegate that
            // casts its untyped arguments back to those types before calling Action.
            mTablesConversor.Add(typeof(ModelJoint), typeof(ModelDesignParameters), typeof(TargetSpreadsheet), new ModelJointDataConversorDelegate((joint, designparameters, spreadsheet) => Action((ModelJoint)joint, (ModelDesignParameters)designparameters, (TargetSpreadsheet)spreadsheet)));
        }

        void IConnectionDesignComponentRegisterer.RegisterTextProvider(Type TextProvider)
        {
            mComponentData.TextProvider = TextProvider;
        }

        /// <summary>
        /// Reads the first attribute of type T declared on the type itself; inherit is false, so
        /// attributes on base classes are ignored. A missing attribute returns null when optional
        /// and throws MandatoryAttributeNotFoundException when mandatory. Every call in this class
        /// passes true.
        /// </summary>
        private T ReadConnectionAttribute<T>(Type ConnectionType, bool Mandatory) where T : Attribute
        {
            var attributes = ConnectionType.GetCustomAttributes(typeof(T), false);
            if (attributes == null || attributes.Length == 0)
            {
                if (!Mandatory)
                {
                    return null;
                }
                else
                {
                    throw new MandatoryAttributeNotFoundException<T>(ConnectionType);
                }
            }
            return attributes[0] as T;
        }
    }
}
