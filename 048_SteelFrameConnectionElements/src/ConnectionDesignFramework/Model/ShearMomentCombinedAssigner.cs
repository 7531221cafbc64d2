/*
 * Chooses designs for joints that may use a shear connection plus a moment connection, or one
 * combined connection. Each offered design goes to the slot for its connector type and replaces
 * the held design only when the slot is empty or BetterThan says it is better. Filling the
 * combined slot empties the shear and moment slots, and filling either of those empties the
 * combined slot, so only one option is held at a time. After each offer, CheckIfStop applies a
 * rule chosen by how many and which connector types are available. ConnectionTemplates then
 * reports either the combined design or the shear and moment pair.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    internal class ShearMomentCombinedAssigner : IAssigner
    {
        /// <summary>
        /// The factory's filtered set, held by reference; its size and contents select the stop
        /// rule.
        /// </summary>
        private readonly HashSet<ConnectorType> mAvailableConnectorTypes;
        private readonly ConnectorTypeDelegate mGetConnectorType;
        private readonly ConnectionClassTemplate[] mTemplates;
        private IConnectionDesignData mShearSlot = null;
        private IConnectionDesignData mMomentSlot = null;
        private IConnectionDesignData mCombinedSlot = null;

        /// <summary>
        /// For a single available type: takes the first non-null slot in the order shear, moment,
        /// combined, and stops when that design is OK.
        /// </summary>
        private bool CheckIfStopOneConnectorType()
        {
            var prev = mShearSlot ?? mMomentSlot ?? mCombinedSlot;

            return prev != null && prev.Status == Design.StatusType.OK;
        }

        private bool CheckIfStopShearAndMoment()
        {
            return mShearSlot != null && mMomentSlot != null && (mShearSlot.Status == Design.StatusType.OK && mMomentSlot.Status == Design.StatusType.OK);
        }

        /// <summary>
        /// If a shear design is held, only its status counts; otherwise the moment design's status
        /// counts; otherwise the combined design's.
        /// </summary>
        private bool CheckIfStopShearOrMomentOrCombined()
        {
            if (mShearSlot != null) 
            { 
                return mShearSlot.Status == Design.StatusType.OK;
            }

            if (mMomentSlot != null)
            {
                return mMomentSlot.Status == Design.StatusType.OK;
            }

            return mCombinedSlot != null && mCombinedSlot.Status == Design.StatusType.OK;
        }

        /// <summary>
        /// A held combined design decides alone. Otherwise both shear and moment must be held and
        /// OK. For example, after a single OK shear design this is false and assignment continues.
        /// </summary>
        private bool CheckIfShearAndMomentOrCombined()
        {
            if (mCombinedSlot != null)
            {
                return mCombinedSlot.Status == Design.StatusType.OK;
            }

            return mShearSlot != null && mMomentSlot != null && (mShearSlot.Status == Design.StatusType.OK && mMomentSlot.Status == Design.StatusType.OK);
        }

        /// <summary>
        /// Any other count, or a two-type set that is neither Shear plus Moment nor includes
        /// Combined, returns false, so assignment never stops early.
        /// </summary>
        private bool CheckIfStop()
        {
            if (mAvailableConnectorTypes.Count == 1)
            {
                return CheckIfStopOneConnectorType();
            }

            if (mAvailableConnectorTypes.Count == 2)
            {
                if (mAvailableConnectorTypes.Contains(ConnectorType.Shear) && mAvailableConnectorTypes.Contains(ConnectorType.Moment))
                    return CheckIfStopShearAndMoment();

                if (mAvailableConnectorTypes.Contains(ConnectorType.Combined))
                    return CheckIfStopShearOrMomentOrCombined();
            }

            if (mAvailableConnectorTypes.Count == 3)
            {
                return CheckIfShearAndMomentOrCombined();
            }

            return false;
        }

        private void TryAssingToSlot(IConnectionDesignData ConnectionDesignData, ref IConnectionDesignData Slot)
        {
            if (Slot == null)
            {
                Slot = ConnectionDesignData;
            }
            else if (ConnectionDesignData.BetterThan(Slot))
            {
                Slot = ConnectionDesignData;
            }
        }

        public ShearMomentCombinedAssigner(HashSet<ConnectorType> AvailableConnectorTypes, ConnectionClassTemplate[] Templates, ConnectorTypeDelegate GetConnectorType)
        {
            mAvailableConnectorTypes = AvailableConnectorTypes;
            mTemplates = Templates;
            mGetConnectorType = GetConnectorType;
        }

        public ConnectionClassTemplate[] ValidTemplates
        { 
            get
            {
                return mTemplates;
            }
        }

        public AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData)
        {
            // Types other than Shear, Moment and Combined leave every slot unchanged but still run
            // the stop check.
            switch (mGetConnectorType(ConnectionClassDesignData.ClassData))
            {
                case ConnectorType.Shear:
                    TryAssingToSlot(ConnectionClassDesignData.ConnectionDesignData, ref mShearSlot);
                    mCombinedSlot = null;
                    break;
                case ConnectorType.Moment:
                    TryAssingToSlot(ConnectionClassDesignData.ConnectionDesignData, ref mMomentSlot);
                    mCombinedSlot = null;
                    break;
                // A Combined design clears the shear and moment slots even when it is not OK
                // itself; later shear or moment offers start those slots again from empty.
                case ConnectorType.Combined:
                    TryAssingToSlot(ConnectionClassDesignData.ConnectionDesignData, ref mCombinedSlot);
                    mShearSlot = null;
                    mMomentSlot = null;
                    break;
            }

            if (!CheckIfStop())
            {
                return AssignerAction.Continue;
            }

            return AssignerAction.Stop;
        }

        /// <summary>
        /// Prefers the combined design. Otherwise both shear and moment must be held; it returns
        /// null when only one of them is held or nothing was assigned.
        /// </summary>
        public IConnectionTemplateData[] ConnectionTemplates
        {
            get
            {
                if (mCombinedSlot != null)
                {
                    return new[]
                    {
                        new ConnectionTemplateData(mCombinedSlot.Connection, mCombinedSlot.Template)
                    };
                }
                else if (mShearSlot != null && mMomentSlot != null)
                {
                    return new[]
                    {
                        new ConnectionTemplateData(mShearSlot.Connection,  mShearSlot.Template),
                        new ConnectionTemplateData(mMomentSlot.Connection, mMomentSlot.Template)
                    };
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
