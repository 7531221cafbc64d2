/*
 * Pairs a connection class's descriptive data with one design result for that class.
 */
namespace ConnectionDesignFramework.Framework
{
    public interface IConnectionClassDesignData
    {
        IConnectionClassData ClassData
        {
            get;
        }

        IConnectionDesignData ConnectionDesignData
        {
            get;
        }
    }
}
