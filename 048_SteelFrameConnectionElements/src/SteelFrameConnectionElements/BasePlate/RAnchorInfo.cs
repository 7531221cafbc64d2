/*
 * Immutable pair of an anchor's index in the anchor array and its distance to the nearest weld,
 * filled in by TBasePlateWeldGroups.Calculate.
 */
using System;

namespace SteelFrameConnectionElements.BasePlate
{
    public struct RAnchorInfo
    {
        private readonly Double FDistToWeld;
        private readonly Int32 FID;
        
        public RAnchorInfo(Int32 Index, Double DistToWeld)
        {
            this.FDistToWeld = DistToWeld;
            this.FID = Index;
        }
        
        public Double DistToWeld
        {
            get { return FDistToWeld; }
        }

        public Int32 ID
        {
            get { return FID; }
        }
    }
}
