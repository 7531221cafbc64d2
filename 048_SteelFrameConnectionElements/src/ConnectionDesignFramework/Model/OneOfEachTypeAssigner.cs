/*
 * Keeps the best design result for each connector type out of a series of connection class design
 * data, and tells the caller when to stop. Each TryAssign call classifies the data with the
 * supplied delegate. It keeps the data if that type's slot is empty or if the data beats the
 * slot's current result. It then reports Stop once enough types are filled and every kept result
 * has OK status. ConnectionTemplates turns the kept results into one template entry per filled
 * type.
 */
using System.Collections.Generic;

using General.Data;

using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Model
{
    /*--------------------------------------------------------------------------------------------------
    | Description       :   The joints connection class assigner
    -------------------------------------------------------------------------------------------------**/
    internal class OneOfEachTypeAssigner : IAssigner
    {
        private readonly ConnectorTypeDelegate                      mGetConnectorType;
        /// <summary>
        /// The number of distinct connector types that must be filled before stopping is possible.
        /// </summary>
        private readonly int                                        mExpectedConnectorTypes;
        private readonly ConnectionClassTemplate[]                  mTemplates;
        /// <summary>
        /// One entry per connector type. A type not yet stored reads as null, and TryAssign relies
        /// on that to spot the first result for a type.
        /// </summary>
        private readonly EnumDictionary<ConnectorType, IConnectionDesignData> mSlots = new EnumDictionary<ConnectorType, IConnectionDesignData> ( MissingValueOption.ReturnDefaultValue );


        //*******************************************************************************************************************************
        private bool CheckIfStop ()
        {
            // For example, expecting 2 types with only 1 filled returns false; with 2 filled, a
            // single non-OK status still returns false.
            if ( mSlots.Count < mExpectedConnectorTypes ) return false;

            foreach ( var slot in mSlots.Values )
            {
                if ( slot.Status != StatusType.OK ) return false;
            }

            return true;
        }


        //*******************************************************************************************************************************
        public OneOfEachTypeAssigner ( ConnectionClassTemplate[] Templates, int ExpectedConnectorTypes, ConnectorTypeDelegate GetConnectorType )
        {
            mGetConnectorType       = GetConnectorType;
            mTemplates              = Templates;
            mExpectedConnectorTypes = ExpectedConnectorTypes;
        }


        //*******************************************************************************************************************************
        //*******************************************************************************************************************************
        public ConnectionClassTemplate[] ValidTemplates
        { get { return mTemplates; } }


        //*******************************************************************************************************************************
        public AssignerAction TryAssign ( IConnectionClassDesignData ConnectionClassDesignData )
        {
            var type = mGetConnectorType ( ConnectionClassDesignData.ClassData );

            // The first result for a type is stored outright. Later results replace it only when
            // BetterThan says so; whenever BetterThan returns false, the earlier result stays.
            if ( mSlots[type] == null ) mSlots[type] = ConnectionClassDesignData.ConnectionDesignData;
            else if ( ConnectionClassDesignData.ConnectionDesignData.BetterThan ( mSlots[type] )) mSlots[type] = ConnectionClassDesignData.ConnectionDesignData;
            
            // A replacement can turn a non-OK slot into an OK one, so the stop check runs after
            // every call, not only when a new type appears.
            if ( !CheckIfStop() ) return AssignerAction.Continue;
            else return AssignerAction.Stop;
        }

        //-------------------------------------------
        public IConnectionTemplateData[] ConnectionTemplates
        {
            get
            {
                // With no results yet, this gives null rather than an empty array.
                if ( mSlots.Count == 0 ) return null;

                var templates = new List<IConnectionTemplateData> ( mSlots.Count );
                
                // Entries come out in the order mSlots.Values enumerates them, one for each filled
                // connector type.
                foreach ( var slot in mSlots.Values )
                  templates.Add ( new ConnectionTemplateData ( slot.Connection, slot.Template ));

                return templates.ToArray();
            }
        }
    }
}
