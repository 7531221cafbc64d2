/*
 * Stores a description and load type for each design load of a joint, in a fixed-size array whose
 * length is the load count. Entries are filled one at a time through Assign, by index, and read
 * back by the same index. The joint classes size every member's forces from LoadsCount, so the
 * count is fixed once this object is built.
 */
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using SteelFrameConnectionElements.Loads;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{   
    internal class ModelJointDesignLoadsInformation : IModelJointDesignLoadsInformation
    {
        //*******************************************************************************************************************************
        private readonly DesignLoad[] mDesignLoads;


        //*******************************************************************************************************************************
        public ModelJointDesignLoadsInformation ( int LoadsCount )
        {
            // A count of zero gives an empty array; a negative count makes the array creation
            // throw OverflowException.
            mDesignLoads = new DesignLoad[LoadsCount];
        }


        //*******************************************************************************************************************************
        public void Assign ( int Load, string Description, DesignLoadType LoadType )
        {
            // An index outside 0 to LoadsCount-1 throws IndexOutOfRangeException. Assigning the
            // same index twice replaces the earlier entry.
            mDesignLoads[Load] = new DesignLoad ( Description, LoadType );
        }


        //*******************************************************************************************************************************
        public int LoadsCount
        { get { return mDesignLoads.Length; } }

        //-------------------------------------------
        public string Description ( int Load )
        { return mDesignLoads[Load].Description; }

        //-------------------------------------------
        public DesignLoadType LoadType ( int Load )
        { return mDesignLoads[Load].LoadType; }


        //*******************************************************************************************************************************
        //*******************************************************************************************************************************        
        private struct DesignLoad
        {
            /// <summary>
            /// The read-only fields make each entry immutable, so Assign replaces the whole struct
            /// rather than editing it.
            /// </summary>
            private readonly string                 mDescription;                   
            private readonly DesignLoadType         mLoadType;                      

            
            //*******************************************************************************************************************************
            public DesignLoad ( string Description, DesignLoadType LoadType )
            {
                mDescription    = Description;
                mLoadType       = LoadType;
            }


            //*******************************************************************************************************************************
            public string Description
            { get { return mDescription; } }

            //-------------------------------------------
            public DesignLoadType LoadType
            { get { return mLoadType; } }
        }
    }
}
