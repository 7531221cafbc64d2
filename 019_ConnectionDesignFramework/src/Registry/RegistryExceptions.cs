/*
 * Registry exceptions, each deriving from ConnectionDesignFrameworkException. Each builds its
 * message from a localized template in LanguageStrings.Exceptions, filling placeholders in the
 * order the arguments are passed to string.Format. Several are thrown by ConnectionClass when a
 * registered type lacks a required constructor, property, attribute or method.
 */
using System;
using System.Reflection;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Registry
{
    public class ConnectionClassDoesNotExistException : ConnectionDesignFrameworkException
    {
        public ConnectionClassDoesNotExistException(string ConnectionClassName)
            : base(string.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionClassDoesNotExistException,
                ConnectionClassName))
        {
        }
    }

    public class ConnectionTypeDoesNotExistException : ConnectionDesignFrameworkException
    {
        public ConnectionTypeDoesNotExistException(string Type)
            : base(string.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionTypeDoesNotExistException, Type))
        {
        }

    }

    /// <summary>
    /// Thrown by ConnectionClass when the connection type declares no public property of exactly
    /// the loads type. The message shows the type's full name.
    /// </summary>
    public class ConnectionClassMissingLoads : ConnectionDesignFrameworkException
    {
        public ConnectionClassMissingLoads(Type ConnectionType)
            : base(string.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionClassMissingLoads, ConnectionType.FullName))
        {
        }
    }

    /// <summary>
    /// T names the missing attribute. The template receives typeof(T).ToString() first and the
    /// class text second. The Type overload passes the type's ToString() as that class text.
    /// </summary>
    public class MandatoryAttributeNotFoundException<T> : ConnectionDesignFrameworkException
        where T : Attribute
    {
        public MandatoryAttributeNotFoundException(Type ConnectionType)
            : this(ConnectionType.ToString())
        {
        }

        public MandatoryAttributeNotFoundException(string ConnectionClass)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.MandatoryAttributeNotFoundException, typeof(T).ToString(), ConnectionClass))
        {
        }
    }

    public class InvalidFrameworkMethodException : ConnectionDesignFrameworkException
    {
        public InvalidFrameworkMethodException(string MethodName, string ConnectionName)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.InvalidFrameworkMethodException, MethodName, ConnectionName))
        {
        }
    }
    /// <summary>
    /// The template arguments are class name, parameter type name, parameter name and method name,
    /// which differs from the constructor's parameter order. When thrown from CreateConnection, the
    /// method name is the reflected constructor name, ".ctor".
    /// </summary>
    public class UnknowMethodParameterException : ConnectionDesignFrameworkException
    {
        public UnknowMethodParameterException(string ClassName, string MethodName, ParameterInfo Parameter)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.UnknowMethodParameterException, ClassName, Parameter.ParameterType.Name, Parameter.Name, MethodName))
        {
        }
    }
    
    /// <summary>
    /// Thrown by CreateConnection whenever the public constructor count is not exactly one,
    /// including when there are none.
    /// </summary>
    public class ConnectionCannotHaveMoreThanOneConstructorException : ConnectionDesignFrameworkException
    {
        public ConnectionCannotHaveMoreThanOneConstructorException(string ConnectionClassName)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionCannotHaveMoreThanOneConstructorException, ConnectionClassName))
        {
        }
    }
    
       
    public class InvalidConnectionDataReportConstructorException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Template arguments, in order: the report type's full name, the connection type through
        /// its ToString(), and the joint type's full name.
        /// </summary>
        public InvalidConnectionDataReportConstructorException(Type Connection, Type Joint, Type ConnectionReportType)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.InvalidConnectionDataReportConstructorException, ConnectionReportType.FullName, Connection, Joint.FullName))
        {
        }
    }

    public class ConnectionNotInstantiatedByBuilderException : ConnectionDesignFrameworkException
    {        
        /// <summary>
        /// Reads Name and ID from the connection while building the message, so the connection must
        /// be non-null.
        /// </summary>
        public ConnectionNotInstantiatedByBuilderException(IConnection Connection)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionNotInstantiatedByBuilderException, Connection.Name, Connection.ID))
        {
        }
    }

    public class ConnectionViewModelNotInstantiatedByBuilderException : ConnectionDesignFrameworkException
    {
        public ConnectionViewModelNotInstantiatedByBuilderException(Type ConnectionType)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionViewModelNotInstantiatedByBuilderException, 
                ConnectionType.FullName))
        {
        }
    }

    public class DesignerNotRegisteredForConnectionClass : ConnectionDesignFrameworkException
    {
        public DesignerNotRegisteredForConnectionClass(string ConnectionClassName)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.DesignerNotRegisteredForConnectionClass, ConnectionClassName))
        {
        }
    }

    public class UnregisteredTypeConversor : ConnectionDesignFrameworkException
    {
        public UnregisteredTypeConversor(Type Source)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.UnregisteredTypeConversor, Source.FullName))
        {
        }
    }

    public class IncorrectOrMissingParameterAdapterConstructor : ConnectionDesignFrameworkException
    {
        public IncorrectOrMissingParameterAdapterConstructor(Type ParameterType, Type AdapterType)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.IncorrectOrMissingParameterAdapterConstructor, ParameterType, AdapterType))
        {
        }
    }

    /// <summary>
    /// GetMessage is static so that it can run inside the base constructor initializer. The
    /// overload with an inner exception passes the cause first, followed by the message.
    /// </summary>
    public class MissingDefaultConstructor : ConnectionDesignFrameworkException
    {
        private static string GetMessage(string TypeName)
        {
            return String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.GetMessage, TypeName);
        }
        public MissingDefaultConstructor(Exception InnerException, string TypeName)
            : base(InnerException, GetMessage(TypeName))
        {
        }

        public MissingDefaultConstructor(string TypeName)
            : base(GetMessage(TypeName))
        {
        }
    }

    public class ClassMustImplementInterface : ConnectionDesignFrameworkException
    {
        public ClassMustImplementInterface(string ClassName, Type Interface)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ClassMustImplementInterface, ClassName, Interface.FullName))
        {
        }
    }

    /// <summary>
    /// Thrown when building property descriptors, for a marked property or column whose type has no
    /// mapping. The message includes the property name and the type's short name.
    /// </summary>
    public class UnhandledPropertyType : ConnectionDesignFrameworkException
    {
        public UnhandledPropertyType(string Property, string Type)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.UnhandledPropertyType, Property, Type))
        {
        }
    }

    public class UnregisteredModelJointDataConversor : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// The type list is joined with ", " and the design parameters name is omitted when null.
        /// For example, (J, null, S) gives "J, S", while (J, D, S) gives "J, D, S".
        /// </summary>
        public UnregisteredModelJointDataConversor(Type ModelJoint, Type DesignParameters, Type Spreadsheet)
            : base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.UnregisteredModelJointDataConversor,
                ModelJoint.Name + (DesignParameters != null ? ", " + DesignParameters.Name : string.Empty) + ", " + Spreadsheet.Name))
        {
        }
    }

    /// <summary>
    /// Takes no arguments, and the template is used as the message directly, without string.Format.
    /// </summary>
    public class ModelJointsMustBeOfEqualTypes : ConnectionDesignFrameworkException
    {
        public ModelJointsMustBeOfEqualTypes()
        : base(ConnectionDesignFramework.LanguageStrings.Exceptions.ModelJointsMustBeOfEqualTypes)
        {

        }
    }

    /// <summary>
    /// Template arguments are the attribute type's ToString() followed by the type name.
    /// </summary>
    public class ConnectionClassAttributeDescendantMustHaveOnlyStringProperties : ConnectionDesignFrameworkException
    {
        public ConnectionClassAttributeDescendantMustHaveOnlyStringProperties(Type AttributeType, string TypeName)
            :base(String.Format(ConnectionDesignFramework.LanguageStrings.Exceptions.ConnectionClassAttributeDescendantMustHaveOnlyStringProperties, AttributeType.ToString(), TypeName))
        {
        }
    }
}
