/*
 * One design outcome: its status, the designed connection and its template string. BetterThan
 * compares it with the current best so a caller can keep the winner.
 */
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    public interface IConnectionDesignData
    {
        StatusType Status
        {
            get;
        }

        CDFConnection Connection
        {
            get;
        }

        string Template
        {
            get;
        }

        bool BetterThan(IConnectionDesignData BestConnectionDesignData);
    }
}
