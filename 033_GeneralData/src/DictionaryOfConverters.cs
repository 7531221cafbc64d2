using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Shared conversors of the basic types.
    /// </summary>
    public static class BasicConversorFor
    {
        public static readonly IConversor String = new BasicTypesGenericConversor<string>();
    }

    /// <summary>
    /// Conversors by the type they convert; a later conversor for a type replaces the earlier one,
    /// and an unknown type gives null.
    /// </summary>
    public class DictionaryOfConverters
    {
        private readonly Dictionary<Type, IConversor> m_converters = new Dictionary<Type, IConversor>();
        private readonly JsonStringConversor m_jsonStringConversor = new JsonStringConversor();

        /// <summary>
        /// With basicConverters, double, bool, int, string and Guid are known from the start.
        /// </summary>
        public DictionaryOfConverters(bool basicConverters)
        {
            if (!basicConverters)
                return;
            Add(new IConversor[]
            {
                new BasicTypesGenericConversor<double>(),
                new BasicTypesGenericConversor<bool>(),
                new BasicTypesGenericConversor<int>(),
                BasicConversorFor.String,
                new GuidConversor()
            });
        }

        /// <summary>
        /// Null adds nothing.
        /// </summary>
        public void Add(IEnumerable<IConversor> converters)
        {
            if (converters == null)
                return;
            foreach (IConversor conversor in converters)
                m_converters[conversor.Type] = conversor;
        }

        public IConversor this[Type type] => m_converters.TryGetValue(type, out IConversor conversor) ? conversor : null;

        internal JsonStringConversor JsonStringConversor => m_jsonStringConversor;

        public IEnumerable<IConversor> ListOfConverters => m_converters.Values;
    }
}
