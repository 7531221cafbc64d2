using System;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Registry
{
	/// <summary>
	/// Implementation for IRegisterer interface
	/// </summary>
	internal class Registerer : IRegisterer
	{
		private readonly ReferenceDictionary mReferenceInstances;
		private readonly ParameterAdapterDictionary mParameterAdapters;


		#region Constructors


		public Registerer(ReferenceDictionary ReferenceInstances, ParameterAdapterDictionary ParameterAdapters)
		{
			mReferenceInstances = ReferenceInstances;
			mParameterAdapters = ParameterAdapters;
		}


		#endregion ctor


		#region IRegisterer

		/// <summary>
		/// It registers an instance of a reference data
		/// </summary>
		/// <typeparam name="ObjectType"></typeparam>
		/// <param name="Object">Reference instance to be registered</param>
		void IRegisterer.RegisterReferenceInstance<ObjectType>(ObjectType Object)
		{
			Type type = typeof(ObjectType);
			mReferenceInstances.Add(type, Object);
		}

		/// <summary>
		/// It registers a parameter adapter
		/// </summary>
		/// <typeparam name="ParameterType"></typeparam>
		/// <typeparam name="AdapterType">Parameter, which is used as adapter type</typeparam>
		/// <typeparam name="AdapterClass">Class, which implements conversion algorithm from ParameterType to AdapterType</typeparam>
		void IRegisterer.RegisterParameterAdapter<ParameterType, AdapterType, AdapterClass>()
		{
			// Keyed by ParameterType, so each parameter type can have only one adapter. A second
			// registration throws.
			mParameterAdapters.Add(typeof(ParameterType), new ParameterAdapter(typeof(AdapterType), typeof(AdapterClass)));
		}

		#endregion
	}
}
