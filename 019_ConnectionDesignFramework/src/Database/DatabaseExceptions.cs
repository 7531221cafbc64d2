using ConnectionDesignFramework;
using System;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Database already exists.
    /// </summary>
    public class DatabaseAlreadyExistsException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Exception raising.
        /// </summary>
        /// <param name="DatabaseName"></param>
        public DatabaseAlreadyExistsException(string DatabaseName)
            : base(string.Format(LanguageStrings.Exceptions.DatabaseAlreadyExistsException, DatabaseName))
        {
        }
    }

    /// <summary>
    /// Database table already exists.
    /// </summary>
    public class DatabaseTableAlreadyExistsException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Exception raising.
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="DatabaseName"></param>
        public DatabaseTableAlreadyExistsException(string TableName, string DatabaseName)
            : base(string.Format(LanguageStrings.Exceptions.DatabaseTableAlreadyExistsException, TableName, DatabaseName))
        {
        }
    }

    /// <summary>
    /// Item already exists in database.
    /// </summary>
    public class DatabaseItemAlreadyExistsException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Exception raising.
        /// </summary>
        /// <param name="ItemName"></param>
        /// <param name="DatabaseName"></param>
        public DatabaseItemAlreadyExistsException(string ItemName, string DatabaseName)
            : base(string.Format(LanguageStrings.Exceptions.DatabaseItemAlreadyExistsException, ItemName, DatabaseName))
        {
        }
    }
}
