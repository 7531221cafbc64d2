/*
 * Draws one leader that labels a bolt group in the DXF output. Draw offsets the local arrow id by
 * the location base and hands the start point, leader offsets and bolt count to the drawing
 * interface, passing POnDrawVariablesInfo as the callback so the optional OnDxfVariablesInfo
 * handler can receive this object and the count.
 */
using System;

using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public class TDxfBoltedInfo
    {
        private readonly IDxf mDxf;

        private readonly int FLocation;

        private TOnDxfVariablesBoltInfo FOnDxfVariablesInfo;

        /// <summary>
        /// Offsets a local arrow id by the Location base so leaders on different plates get
        /// distinct command IDs.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + FLocation;
        }

        /// <summary>
        /// Passes this object as sender rather than the incoming Sender, and does nothing when no
        /// handler is set.
        /// </summary>
        private void POnDrawVariablesInfo(Object Sender, int BoltsCount)
        {
            if (FOnDxfVariablesInfo != null)
                FOnDxfVariablesInfo(this, BoltsCount);
        }

        public TDxfBoltedInfo(IDxf Dxf, int Location)
        {
            mDxf = Dxf;
            FLocation = Location;
        }

        public TOnDxfVariablesBoltInfo OnDxfVariablesInfo { get => FOnDxfVariablesInfo; set => FOnDxfVariablesInfo = value; }

        public void Draw(int ArrowId, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            mDxf.cdxfLeaderWithBoltInformation(GetCompleteCommandID(ArrowId), StartPoint, DistanceX, DistanceY,
                      BoltsCount, POnDrawVariablesInfo);
        }

    }
}
