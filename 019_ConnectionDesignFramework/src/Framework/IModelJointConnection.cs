/*
 * A connection evaluated for a model joint, with its ratio and status. BetterThan ranks two
 * candidates so that the better one can be kept.
 */
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    public interface IModelJointConnection
    {
        CDFConnection Connection
        {
            get;
        }

        double Ratio
        {
            get;
        }

        StatusType Status
        {
            get;
        }

        bool BetterThan(IModelJointConnection Other);
    }
}
