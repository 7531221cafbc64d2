/*
 * Stores the view model and data report types registered for a connection type and creates
 * instances of them by reflection. View model constructor arguments are matched by type, filled
 * either with the connection itself or with an object from a caller-supplied instance map. Data
 * reports are built through a constructor that takes the connection and the joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionViewModelClass
    {
        private readonly Type mViewModelType;
        private readonly Type mDataReportType;

        public ConnectionViewModelClass(Type ViewModelType, Type DataReportType)
        {
            mViewModelType = ViewModelType;
            mDataReportType = DataReportType;
        }

        public object CreateViewModel(CDFConnection Connection, Dictionary<Type, object> ReferenceInstances)
        {
            // GetConstructors returns only public constructors, and exactly one is required;
            // having none or several both throw.
            var constructors = mViewModelType.GetConstructors();
            if (constructors.Length != 1)
            {
                throw new ConnectionCannotHaveMoreThanOneConstructorException(mViewModelType.FullName);
            }

            ConstructorInfo constructor = constructors[0];
            List<object> parameters = new List<object>();
            foreach (var parameter in constructor.GetParameters())
            {
                // A parameter receives the connection when its type is the connection's runtime
                // type or a base class or interface of it; for example, a parameter typed
                // CDFConnection always gets it.
                if (parameter.ParameterType.IsAssignableFrom(Connection.GetType()))
                {
                    parameters.Add(Connection);
                    continue;
                }

                // Any other parameter needs a map entry keyed by exactly the parameter type. An
                // instance stored under a derived type does not match, and a miss throws.
                if (ReferenceInstances.TryGetValue(parameter.ParameterType, out object ParameterValue))
                {
                    parameters.Add(ParameterValue);
                }
                else
                {
                    throw new UnknowMethodParameterException(mViewModelType.FullName, constructor.Name, parameter);
                }
            }

            return constructors[0].Invoke(parameters.ToArray());
        }
    
        public IConnectionDataReport CreateDataReport(CDFConnection Connection, Joint Joint)
        {
            // The constructor is looked up using the runtime types of the connection and the
            // joint.
            var constructorInfo = mDataReportType.GetConstructor(new Type[] { Connection.GetType(), Joint.GetType() });
            if (constructorInfo == null)
            {
                throw new InvalidConnectionDataReportConstructorException(Connection.GetType(), Joint.GetType(), mDataReportType);
            }

            // If the report type does not implement IConnectionDataReport, the as cast returns
            // null.
            return constructorInfo.Invoke(new object[] { Connection, Joint }) as IConnectionDataReport;
        }
    }
}
