/*
 * Sorts each anchor into the left gusset, right gusset or centre support weld group, whichever has
 * the nearest weld segment, and records that distance. Each weld group is a two-column array of
 * segments, with row i running from [i,0] to [i,1]. The constructor stores the welds and creates
 * an empty list for every group. Calculate fills those lists, so the count, index and distance
 * accessors only return data after it has run. Calling Calculate again appends to the lists, so
 * entries would be duplicated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using General.Data;
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TBasePlateWeldGroups
    {
        private readonly xyz[] FAnchors;
        
        private int GetAnchorsGroupCount(WeldGroupPosition Index)
        { 
            return FList[Index].Count;
        }

        private int GetAnchorGroupIndex(int AnchorIndex, WeldGroupPosition Index)
        { 
            // AnchorIndex is a position within that group's list. The value returned is the
            // anchor's index in the original Anchors array.
            return FList[Index][AnchorIndex].ID;
        }
        
        private double GetAnchorGroupDistance(int AnchorIndex, WeldGroupPosition Index)
        { 
            return FList[Index][AnchorIndex].DistToWeld;
        }
        
        private readonly EnumDictionary<WeldGroupPosition, xyz[,]>
            FWelds =
            new EnumDictionary<WeldGroupPosition, xyz[,]>(MissingValueOption.ReturnDefaultValue);

        private readonly EnumDictionary<WeldGroupPosition, List<RAnchorInfo>>
        FList = new EnumDictionary<WeldGroupPosition, List<RAnchorInfo>>(MissingValueOption.ReturnDefaultValue);

        public TBasePlateWeldGroups(xyz[,] LongLeftGusset, xyz[,] LongRightGusset, xyz[,] RigidSupport, xyz[] Anchors)
        {
            
            FWelds[WeldGroupPosition.Left] = LongLeftGusset; 
            FWelds[WeldGroupPosition.Center] = RigidSupport; // center welds
            FWelds[WeldGroupPosition.Right] = LongRightGusset;

            foreach (WeldGroupPosition lGroup in Enum.GetValues(typeof(WeldGroupPosition)))
	        {
                // Every group starts with an empty list, so the counts are 0 until Calculate runs.
                FList[lGroup] = new List<RAnchorInfo>();			 
	        }
      
            
            this.FAnchors = Anchors;
       }

        private double? DistanceBetwwenAnchorAndWeld(xyz Anchor, xyz Weld1, xyz Weld2)
        {
            Axis lAxis = AxisBuilder.Create(Weld1, Weld2);
            if (lAxis == null)
            {
                return null;
            }


            // Measures the anchor along and across the Weld1-to-Weld2 axis, to find the nearest
            // point on the segment.
            xyz lPointLocal = lAxis.ToLocal(Anchor);

            if (lPointLocal.x < 0)
            {
                // Before the start of the segment, the distance is to Weld1. Past the end, it is
                // to Weld2. Otherwise it is the perpendicular distance. For example, for segment
                // (0,0)-(100,0) and anchor (150,30), the result is the distance to (100,0), about
                // 58.3.
                return Weld1.DistanceToPoint(Anchor);
            }

            if (lPointLocal.x > (Weld2 - Weld1).Length())
            {
                return Weld2.DistanceToPoint(Anchor);
            }
            return Math.Abs(lPointLocal.y);
        }
        
        private double MinimumDistanceToWelds(xyz Anchor, WeldGroupPosition WeldPosition)
        {
            xyz[,] lWelds = FWelds[WeldPosition];
            
            // A group with no segments gives distance 0.
            if (lWelds.GetLength(0) == 0)
            {
                return 0;
            }


            double? lDistance = null;

            for (int i = 0; i < lWelds.GetLength(0); i++)
            {
                double? lTempDistance = DistanceBetwwenAnchorAndWeld(Anchor, lWelds[i, 0], lWelds[i, 1]);

                if (lDistance == null)
                {
                    lDistance = lTempDistance;
                }
                else
                {
                    if (lTempDistance != null)
                    {
                        lDistance = Math.Min((double)lTempDistance, (double)lDistance);
                    }
                }
            }
            // If every segment returned null, this cast of a null double? throws
            // InvalidOperationException.
            return (double)lDistance;
        }

        public void Calculate()
        {
            for (int i = 0; i < FAnchors.Length; i++)
            {
                // The centre group is the starting candidate. Without centre welds, the distance
                // starts at double.MaxValue, so any other group will replace it.
                double lDistance = (FWelds[WeldGroupPosition.Center] != null && FWelds[WeldGroupPosition.Center].Length >= 1)
                    ? MinimumDistanceToWelds(FAnchors[i], WeldGroupPosition.Center)
                    : double.MaxValue;
                WeldGroupPosition lPosition = WeldGroupPosition.Center;

                // The loop starts at the second value returned by Enum.GetValues. The centre group
                // was handled before the loop.
                for (int WeldPosition = 1; WeldPosition < Enum.GetValues(typeof(WeldGroupPosition)).Length; WeldPosition++)
                {
                    WeldGroupPosition enWeldPosition = (WeldGroupPosition)Enum.GetValues(typeof(WeldGroupPosition)).GetValue(WeldPosition);


                    if (FWelds[enWeldPosition] != null && FWelds[enWeldPosition].Length >= 1)
                    {
                        double lTempDistance = MinimumDistanceToWelds(FAnchors[i], enWeldPosition);

                        // Because of <=, a tie goes to the group checked later, so the centre
                        // group loses ties. An anchor with no weld group at all still goes to
                        // Center, with distance double.MaxValue.
                        if (lTempDistance <= lDistance)
                        {
                            lDistance = lTempDistance;
                            lPosition = enWeldPosition;
                        }
                    }
                }
                FList[lPosition].Add(new RAnchorInfo(i, lDistance));
            }
        }


        /// <summary>
        /// Requires Calculate to have been called first. Otherwise the count is 0.
        /// </summary>
        public Int32 AnchorsCount(WeldGroupPosition Index)
        { 
            return GetAnchorsGroupCount(Index);
        }
        
        public Int32 AnchorsIndex(Int32 AnchorIndex, WeldGroupPosition Index)
        { 
            return GetAnchorGroupIndex(AnchorIndex, Index);
        }
        
        public Double AnchorsDistance(Int32 AnchorIndex, WeldGroupPosition Index)
        {
            return GetAnchorGroupDistance(AnchorIndex, Index);
        }

        public Int32 CenterAnchorsCount
        { 
            get { return GetAnchorsGroupCount(WeldGroupPosition.Center); }
        }

        public Int32 CenterAnchorsIndex(Int32 AnchorIndex)
        { 
            return GetAnchorGroupIndex(AnchorIndex, WeldGroupPosition.Center);
        }
        
        public Double CenterAnchorsDistance(Int32 AnchorIndex)
        {
            return GetAnchorGroupDistance(AnchorIndex, WeldGroupPosition.Center);
        }

        public Int32 LeftAnchorsCount
        {
            get { return GetAnchorsGroupCount(WeldGroupPosition.Left); }
        }
       
        public Int32 LeftAnchorsIndex(Int32 AnchorIndex)
        { 
            return GetAnchorGroupIndex(AnchorIndex, WeldGroupPosition.Left);
        }

        public Double LeftAnchorsDistance(Int32 AnchorIndex)
        {
            return GetAnchorGroupDistance(AnchorIndex, WeldGroupPosition.Left);
        }

        public Int32 RightAnchorsCount
        { 
            get { return GetAnchorsGroupCount(WeldGroupPosition.Right); }
        }

        public Int32 RightAnchorsIndex(Int32 AnchorIndex)
        { 
            return GetAnchorGroupIndex(AnchorIndex, WeldGroupPosition.Right);
        }

        public Double RightAnchorsDistance(Int32 AnchorIndex)
        {
            return GetAnchorGroupDistance(AnchorIndex, WeldGroupPosition.Right);
        }
    }
}
