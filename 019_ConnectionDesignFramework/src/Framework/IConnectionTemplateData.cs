/*
 * Couples a connection instance with the template string associated with it.
 */
namespace ConnectionDesignFramework.Framework
{
    public interface IConnectionTemplateData
    {
        CDFConnection Connection
        {
            get;
        }

        string Template
        {
            get;
        }
    }
}
