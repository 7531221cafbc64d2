using System;
using System.Globalization;

namespace General.Data
{
    /// <summary>
    /// Basic type conversor. T = double, bool, int or string types.
    /// </summary>
    /// <typeparam name="T">Basic type</typeparam>
    public class BasicTypesGenericConversor<T> : IConversor
    {
        private readonly ColumnDataType m_unboxType;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BasicTypesGenericConversor()
        {
            // Register the type of the boxed value
            if (typeof(T) == typeof(double))
            {
                m_unboxType = ColumnDataType.DoubleColumn;
                return;
            }

            if (typeof(T) == typeof(bool))
            {
                m_unboxType = ColumnDataType.BooleanColumn;
                return;
            }

            if (typeof(T) == typeof(int))
            {
                m_unboxType = ColumnDataType.IntegerColumn;
                return;
            }

            if (typeof(T) == typeof(string))
            {
                m_unboxType = ColumnDataType.StringColumn;
                return;
            }

            throw new ArgumentException(string.Format("Type '{0}' is not a basic type. BasicTypesGenericConversor " +
                                                      "must not be used for this type", typeof(T)));
        }

        /// <summary>
        /// Convert the object value to be stored into database. 
        /// Convert the internal value to an object in which all types are
        /// basic types (double, string, bool and int).
        /// </summary>
        /// <param name="value">Unboxed value</param>
        /// <returns>Object with basic type value</returns>
        public object Box(object value)
        {
            if (typeof(T) == typeof(double))
            {
                // Doubles are normalised through the invariant culture, so a boxed int or string
                // becomes a double; other types are stored unchanged.
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }

            return value;
        }

        /// <summary>
        /// Convert the raw database value to the appropriate value used internally.
        /// </summary>
        /// <param name="obj">Database object</param>
        /// <returns>Valid object to be used internally</returns>
        public object Unbox(object obj)
        {
            // Empty strings are treated as null.
            if (obj is string && string.IsNullOrEmpty(obj as string))
                return null;

            if (typeof(T) == typeof(double))
            {
                return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
            }

            // ChangeType uses the current culture, unlike the double path above.
            return (T)Convert.ChangeType(obj, typeof(T));
        }

        /// <summary>
        /// Get the type in which this class unboxes.
        /// </summary>
        public Type Type => typeof(T);

        /// <summary>
        /// Get the datatype of the unboxed value of this type.
        /// </summary>
        public ColumnDataType UnboxType => m_unboxType;
    }

    /// <summary>
    /// Class to convert GUIDs.
    /// </summary>
    public class GuidConversor : IConversor
    {
        /// <summary>
        /// Convert the guid value to an object in which all types are basic types (double, string, bool and int) to
        /// be stored in the database
        /// </summary>
        /// <param name="value">Unboxed GUID value</param>
        /// <returns>The guid object</returns>
        /// <exception cref="ArgumentException">Exception for invalid Guids</exception>
        public object Box(object value)
        {
            // Null is stored as a fixed non-empty Guid rather than as null.
            if(value == null)
                return Guid.Parse("99999999-9999-9999-9999-999999999999"); 

            if (!(value is Guid))
                throw new ArgumentException(string.Format("'{0}' is not a Guid", value));

            return value;
        }

        /// <summary>
        /// Convert the raw database value to a GUID value.
        /// </summary>
        /// <param name="obj">Database object</param>
        /// <returns>Valid GUID object to be used internally</returns>
        public object Unbox(object obj)
        {
            if (obj is Guid)
                return obj;

            // Anything other than a Guid or a parsable string unboxes to null.
            if (!(obj is string))
                return null;

            if (Guid.TryParse(obj as string, out Guid value))
                return value;

            return null;
        }

        /// <summary>
        /// Get the type in which this class unboxes. For this conversor, type must be GUIDs.
        /// </summary>
        public Type Type => typeof(Guid);

        /// <summary>
        /// Get the datatype of the unboxed value of this type.
        /// </summary>
        public ColumnDataType UnboxType => ColumnDataType.GuidColumn;
    }

    /// <summary>
    /// Convert types that are enum. 
    /// </summary>
    /// <typeparam name="T">enum type</typeparam>
    public class EnumGenericConversor<T> : IConversor where T : struct
    {
        private readonly Type m_type;

        /// <summary>
        /// Constructor.
        /// </summary>
        public EnumGenericConversor()
        {
            m_type = typeof(T);

            if (!typeof(T).IsEnum)
                throw new ArgumentException(string.Format("Type '{0}' is not a enum. EnumConversor must not be used for this type", m_type));
        }

        /// <summary>
        /// Convert the object value to be stored into database. 
        /// Convert the internal value to an object in which all types are
        /// basic types (double, string, bool and int).
        /// </summary>
        /// <param name="value">Unboxed value</param>
        /// <returns>Object with basic type value. In this case, convert the enum value to string that will be stored.</returns>
        public object Box(object value)
        {
            if (!(value is T))
                throw new ArgumentException(string.Format("'{0}' is not a enum '{1}'", value, m_type.Name));

            // Enums are stored by name, e.g. a value named Red is stored as "Red".
            return Enum.ToObject(m_type, value).ToString();
        }

        /// <summary>
        /// Convert the raw database value to the appropriate value used internally.
        /// </summary>
        /// <param name="obj">Database object</param>
        /// <returns>Valid object to be used internally</returns>
        public object Unbox(object obj)
        {
            if (string.IsNullOrEmpty(obj as string))
                return null;

            // Parsing ignores case; unknown names fall back to default(T), the value zero of the
            // enum.
            return Enum.TryParse(obj as string, true, out T value) ? value : default(T); // If can't find the enum, then, set the default value.
        }

        /// <summary>
        /// Get the type in which this class unboxes.
        /// </summary>
        public Type Type => m_type;

        /// <summary>
        /// Get the datatype of the unboxed value of this type.
        /// </summary>
        public ColumnDataType UnboxType => ColumnDataType.StringColumn;
    }
}
