using System;
using System.Collections.Generic;
using MathExtensions.XYZ;
using System.Linq;
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements.BasePlate
{
   /// <summary>
   /// Describes a group of points close to a number of connection anchors
   /// </summary>
   public class TAnchorGroup
   {
      /// <summary>
      /// Uncorrected outline; it decides which anchors belong to the group and gives LengthOnX and
      /// LengthOnY.
      /// </summary>
      readonly Polygon FPolygon;
      /// <summary>
      /// Corrected outline; it gives Area and the points reported by PointsCount and Point.
      /// </summary>
      readonly Polygon FCorrectedPolygon;
      readonly List<int> FAnchors;
      readonly double FLimitingDistance;

      private int GetAnchorsCount()
      {
         return FAnchors.Count;
      }

      private int GetAnchor(int index)
      {
         return FAnchors[index];
      }

      /// <summary>
      /// The area comes from the corrected outline, so a group moved towards the failure edge
      /// reports the reduced area.
      /// </summary>
      private double GetArea()
      {
         return MathXYZ.AreaXY(FCorrectedPolygon.ToArray());
      }

      /// <summary>
      /// Bounding-box width of the uncorrected outline, not of the corrected one.
      /// </summary>
      private double GetLengthOnX()
      {
         double xMin, xMax, yMin, yMax;

         MathXYZ.LimitsXY(FPolygon.ToArray(), out xMin, out xMax, out yMin, out yMax);
         return xMax - xMin;

      }

      private double GetLengthOnY()
      {
         double xMin, xMax, yMin, yMax;

         MathXYZ.LimitsXY(FPolygon.ToArray(), out xMin, out xMax, out yMin, out yMax);
         return yMax - yMin;

      }

      private xyz GetPoint(int index)
      {
         return FCorrectedPolygon[index].Coord;
      }

      private int GetPointsCount()
      {
         return FCorrectedPolygon.NodeCount;
      }

      /// <summary>
      /// Anchors are not known yet; they are added through AddAnchor once every group exists.
      /// </summary>
      public TAnchorGroup(xyz[] Polygon, xyz[] CorrectedPolygon, double LimitingDistance)
      {
         FLimitingDistance = LimitingDistance;
         FAnchors = new List<int>();
         FPolygon = new Polygon(Polygon);
         FCorrectedPolygon = new Polygon(CorrectedPolygon);
      }

      /// <summary>
      /// Returns true if an anchor belongs to a group.
      /// </summary>
      /// <param name="AnchorCoordinates"></param>
      /// <returns></returns>
      public bool AnchorBelongsToGroup(xyz AnchorCoordinates)
      {
         // Membership is tested against the uncorrected outline, using MathEx.ZERO as the
         // tolerance.
         return MathXYZ.IsPointInPolygon(AnchorCoordinates, FPolygon.ToArray(), MathEx.ZERO);

      }

      /// <summary>
      /// Adds anchor "index" to the current anchor group.
      /// </summary>
      /// <param name="Index"></param>
      public void AddAnchor(int Index)
      {
         FAnchors.Add(Index);
      }

      /// <summary>
      /// Returns the number of anchors in the anchor group
      /// </summary>
      public int AnchorsCount { get { return GetAnchorsCount(); } }

      /// <summary>
      /// Returns a reference to the anchor-th anchor in the anchor
      /// group.
      /// </summary>
      /// <param name="index"></param>
      /// <returns></returns>
      public int Anchor(int index)
      {
         return GetAnchor(index);
      }

      /// <summary>
      /// Returns the area of the anchor group.
      /// </summary>
      public double Area { get { return GetArea(); } }

      public double LimitingDistance { get { return FLimitingDistance; } }

      public int PointsCount { get { return GetPointsCount(); } }

      public xyz Point(int index)
      {
         return GetPoint(index);
      }

      public double LengthOnY { get { return GetLengthOnY(); } }

      public double LengthOnX { get { return GetLengthOnX(); } }

   }

   /// <summary>
   /// Working outline used while groups are built and merged. It holds the IDs of its anchors and
   /// the limiting distance that sets its edge checks.
   /// </summary>
   public class TAnchorGroupPolygon
   {
      readonly Polygon FPolygon;
      readonly List<int> FAnchors;
      readonly double FLimitingDistance;

      private int GetAnchorCount()
      {
         return FAnchors.Count;
      }

      private int GetAnchorID(int Index)
      {
         return FAnchors[Index];
      }

      private void AddAnchors(TAnchorGroupPolygon AnchorGroup)
      {
         // Copies IDs one at a time. A merged group therefore lists the first group's anchors
         // before the second's.
         for (var a = 0; a < AnchorGroup.AnchorCount; a++) FAnchors.Add(AnchorGroup.AnchorID(a));
      }

      private xyz[] GetPolygonAsArray()
      {
         return FPolygon.ToArray();
      }

      /// <summary>
      /// Starts a group with a single anchor and that anchor's own failure outline.
      /// </summary>
      public TAnchorGroupPolygon(int AnchorID, xyz[] PointsArray, double LimitingDistance)
      {
         FAnchors = new List<int>();
         FAnchors.Add(AnchorID);
         FLimitingDistance = LimitingDistance;
         FPolygon = new Polygon(PointsArray);
      }

      /// <summary>
      /// Creates a new AnchorGroup from two existing ones.
      /// </summary>
      /// <param name="AnchorGroup1"></param>
      /// <param name="AnchorGroup2"></param>
      /// <param name="Union"></param>
      public TAnchorGroupPolygon(TAnchorGroupPolygon AnchorGroup1, TAnchorGroupPolygon AnchorGroup2, xyz[] Union)
      {
         FPolygon = new Polygon(Union);
         FAnchors = new List<int>();
         AddAnchors(AnchorGroup1);
         AddAnchors(AnchorGroup2);
         // Takes the first group's limiting distance. In the shear subclass only groups with equal
         // distances merge, so both values agree there.
         FLimitingDistance = AnchorGroup1.LimitingDistance;
      }

      /// <summary>
      /// Keeps the anchors of an existing group and gives it a new outline and limiting distance.
      /// Used when groups are corrected.
      /// </summary>
      public TAnchorGroupPolygon(TAnchorGroupPolygon AnchorGroup, xyz[] PointsArray, double LimitingDistance)
      {
         FPolygon = new Polygon(PointsArray);
         FAnchors = new List<int>();
         AddAnchors(AnchorGroup);
         FLimitingDistance = LimitingDistance;
      }

      public bool CanMerge(TAnchorGroupPolygon AnchorGroup, out xyz[] Union)
      {
         // Merging is possible only when the union of the two outlines succeeds. Union is the
         // merged outline.
         return MathXYZ.PolygonUnion(FPolygon.ToArray(), AnchorGroup.FPolygon.ToArray(), out Union);
      }

      /// <summary>
      /// Returns the number of anchors in the anchor group polygon
      /// </summary>
      public int AnchorCount { get { return GetAnchorCount(); } }

      /// <summary>
      /// Returns a reference to the anchor-th anchor in the anchor
      /// group polygon.
      /// </summary>
      /// <param name="Index"></param>
      /// <returns></returns>
      public int AnchorID(int Index)
      {
         return GetAnchorID(Index);
      }

      public xyz[] Polygon { get { return GetPolygonAsArray(); } }

      public double LimitingDistance { get { return FLimitingDistance; } }
   }


   /// <summary>
   /// Describes a list of anchor groups.
   /// </summary>
   public abstract class TAnchorGroups
   {
      readonly xyz[] FAnchorsCoordinates;
      readonly xyz[] FSupportCoordinates;
      readonly bool FAnchorsBelongToSeveralGroups;
      readonly List<TAnchorGroup> FGroups;

      protected abstract void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons);

      protected abstract bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1,
         TAnchorGroupPolygon AnchorGroupPolygon2,
         out xyz[] Union);



      private int GetCount()
      {
         return FGroups.Count;
      }

      /// <summary>
      /// Returns a reference to the anchor-th anchor in the groupIndex-th
      /// group.
      /// </summary>
      private int GetAnchor(int GroupIndex, int AnchorIndex)
      {
         return FGroups[GroupIndex].Anchor(AnchorIndex);
      }


      /// <summary>
      /// Returns the number of anchors in the given group.
      /// </summary>
      private int GetAnchorCount(int GroupIndex)
      {
         return FGroups[GroupIndex].AnchorsCount;
      }

      /// <summary>
      /// Returns the area of the given anchor group.
      /// </summary>
      /// <param name="GroupIndex"></param>
      private double GetAnchorGroupArea(int GroupIndex)
      {
         return FGroups[GroupIndex].Area;
      }

      /// <summary>
      /// Returns the LimitingDistance of the given anchor group.
      /// </summary>
      /// <param name="GroupIndex"></param>
      /// <returns></returns>
      private double GetLimitingDistance(int GroupIndex)
      {
         return FGroups[GroupIndex].LimitingDistance;
      }

      /// <summary>
      /// This runs after the groups are final, so a valid anchor may land in a group other than the
      /// one its outline was merged into. Without several-group membership an anchor stops at the
      /// first group that contains it.
      /// </summary>
      private void AddAnchorsToGroups()
      {
         for (var a = 0; a < FAnchorsCoordinates.Length; a++)
         {
            for (var b = 0; b < FGroups.Count; b++)
            {
               if (FGroups[b].AnchorBelongsToGroup(FAnchorsCoordinates[a]) && GetIsAnchorValid(a))
               {
                  FGroups[b].AddAnchor(a);
                  if (!FAnchorsBelongToSeveralGroups) break;

               }

            }
         }
      }

      private int GetPointsCount(int GroupIndex)
      {
         return FGroups[GroupIndex].PointsCount;
      }

      /// <summary>
      /// Returns the "PointIndex" point in the group "GroupIndex".
      /// The first point is index 0.
      /// </summary>
      /// <param name="GroupIndex"></param>
      /// <param name="PointIndex"></param>
      /// <returns></returns>
      private xyz GetPoint(int GroupIndex, int PointIndex)
      {
         return FGroups[GroupIndex].Point(PointIndex);
      }

      /// <summary>
      /// Returns the larger of the two values. Callers collect the largest of the edge distances
      /// that fall below the threshold.
      /// </summary>
      private double CalculatePolygonsEdgesDistanceGetMaxDistance(double EdgeDistance, double MaxEdgeDistance)
      {
         if (EdgeDistance > MaxEdgeDistance)
            return EdgeDistance;


         return MaxEdgeDistance;
      }

      /// <summary>
      /// Example: a limiting distance of 10 gives 15.
      /// </summary>
      protected double GetMaximumAllowableEdgeDistance(TAnchorGroupPolygon AnchorGroupPolygon)
      {
         return 1.5 * AnchorGroupPolygon.LimitingDistance;
      }

      protected double GetLengthOnY(int GroupsIndex)
      {
         return FGroups[GroupsIndex].LengthOnY;
      }

      protected double GetLengthOnX(int GroupsIndex)
      {
         return FGroups[GroupsIndex].LengthOnX;
      }

      protected virtual bool GetCorrectedAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
      {
         return true;
      }

      /// <summary>
      /// An anchor counts only if it lies in the support outline. The call passes true and uses
      /// MathEx.ZERO as the tolerance.
      /// </summary>
      protected virtual bool GetIsAnchorValid(int AnchorIndex)
      {
         return MathXYZ.IsPointInPolygonExcludingContours(FAnchorsCoordinates[AnchorIndex],
             FSupportCoordinates, true, MathEx.ZERO);

      }

      /// <summary>
      /// The default adds one copy per input group, in the same order. CreateGroups pairs the two
      /// lists by index, so overrides must keep this one-to-one order.
      /// </summary>
      protected virtual void CorrectAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons,
         List<TAnchorGroupPolygon> CorrectedGroupPolygons)
      {
         for (var a = 0; a < AnchorGroupPolygons.Count; a++)
         {
            CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[a],
                AnchorGroupPolygons[a].Polygon, AnchorGroupPolygons[a].LimitingDistance));
         }

      }

      protected xyz GetAnchorCoordinates(int AnchorIndex)
      {
         return FAnchorsCoordinates[AnchorIndex];
      }

      /// <summary>
      /// Merges at most one pair per call and returns at once, because the list has changed under
      /// the loop indices. The merged group goes to the end of the list.
      /// </summary>
      protected bool MergeAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
      {
         var flag = false;
         xyz[] Union;

         for (var a = 0; a <= AnchorGroupPolygons.Count - 2; a++)
         {
            for (var b = a + 1; b < AnchorGroupPolygons.Count; b++)
            {
               if (this.GroupPolygonsCanMerge(AnchorGroupPolygons[a],
                   AnchorGroupPolygons[b], out Union))
               {
                  AnchorGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[a],
                      AnchorGroupPolygons[b], Union));
                  // b is always greater than a, so removing b first leaves index a pointing at the
                  // right item.
                  AnchorGroupPolygons.RemoveAt(b);
                  AnchorGroupPolygons.RemoveAt(a);
                  flag = true;
                  return flag;
               }

            }
         }
         return flag;
      }

      /// <summary>
      /// Spacing is the larger of the x and y offsets between two anchors. Only spacings below
      /// twice the maximum allowable edge distance count. Example: with a limiting distance of 10
      /// the cut-off is 30; spacings of 12 and 35 give 12. A single-anchor group gives 0.
      /// </summary>
      protected double GetMaximumAnchorSpacing(TAnchorGroupPolygon AnchorGroupPolygon)
      {
         var MaxSpacing = 0.0;
         for (var a = 0; a <= AnchorGroupPolygon.AnchorCount - 2; a++)
         {
            for (var b = a + 1; b < AnchorGroupPolygon.AnchorCount; b++)
            {
               var AnchorSpacing = Math.Max(Math.Abs(FAnchorsCoordinates[AnchorGroupPolygon.AnchorID(a)].x
                                                     - FAnchorsCoordinates[AnchorGroupPolygon.AnchorID(b)].x),
                   Math.Abs(FAnchorsCoordinates[AnchorGroupPolygon.AnchorID(a)].y
                            - FAnchorsCoordinates[AnchorGroupPolygon.AnchorID(b)].y));
               if ((AnchorSpacing < 2 * GetMaximumAllowableEdgeDistance(AnchorGroupPolygon) + MathEx.ZERO) &&
                   (AnchorSpacing > MaxSpacing))
                  MaxSpacing = AnchorSpacing;

            }
         }
         return MaxSpacing;
      }

      /// <summary>
      /// The limits come from the anchor positions, not from the group outline.
      /// </summary>
      protected void CalculateAnchorGroupLimits(TAnchorGroupPolygon AnchorGroupPolygon,
         out double minx, out double maxx,
         out double miny, out double maxy)
      {
         var nodes = new xyz[AnchorGroupPolygon.AnchorCount];
         for (var a = 0; a < AnchorGroupPolygon.AnchorCount; a++)
         {
            nodes[a] = FAnchorsCoordinates[AnchorGroupPolygon.AnchorID(a)];
         }

         MathXYZ.LimitsXY(nodes, out minx, out maxx, out miny, out maxy);

      }

      /// <summary>
      /// Calculates the minimum distance between the anchor group contour and the plate contour, and compares the calculated
      /// value with a group-specific maximum for anchor-to-edge distances, defined by multiplying the anchor group limiting
      /// distance with a constant. "CloseToEdgesCount" contains the number of times the comparison was positive, e.g.
      /// the number of times the anchor group was too close to the edge of the plate. "MaximumEdgeDistance" contains
      /// the minimum distance between the anchor group contour and the plate contour.
      /// </summary>
      /// <param name="AnchorGroupPolygon"></param>
      /// <param name="IsLateralEdgeDistance"></param>
      /// <param name="CloseToEdgesCount"></param>
      /// <param name="MaximumEdgeDistance"></param>
      protected virtual void CalculatePolygonsEdgesDistance(
         TAnchorGroupPolygon AnchorGroupPolygon,
         bool IsLateralEdgeDistance, out int CloseToEdgesCount,
         out double MaximumEdgeDistance)
      {
         // Both outputs stay 0 when no edge is near. The threshold is 1.5 times the limiting
         // distance, less the tolerance, and the test is strict.
         double xMin, xMax, yMin, yMax;
         MaximumEdgeDistance = 0;
         CloseToEdgesCount = 0;

         MathXYZ.LimitsXY(FSupportCoordinates, out xMin, out xMax, out yMin, out yMax);
         double minx, maxx, miny, maxy;
         CalculateAnchorGroupLimits(AnchorGroupPolygon, out minx, out maxx, out miny, out maxy);
         // first, check if a group is too close to the left or right edges
         if ((Math.Abs(xMin - minx) <
              ((1.5 * AnchorGroupPolygon.LimitingDistance) - MathEx.ZERO)))
         {
            CloseToEdgesCount = CloseToEdgesCount + 1;
            MaximumEdgeDistance = CalculatePolygonsEdgesDistanceGetMaxDistance(Math.Abs(xMin - minx),
                MaximumEdgeDistance);
         }

         if ((Math.Abs(xMax - maxx) <
              ((1.5 * AnchorGroupPolygon.LimitingDistance) - MathEx.ZERO)))
         {
            CloseToEdgesCount = CloseToEdgesCount + 1;
            MaximumEdgeDistance = CalculatePolygonsEdgesDistanceGetMaxDistance(Math.Abs(xMax - maxx),
                MaximumEdgeDistance);
         }

         // Lateral checks look only at the left and right edges, so the count can then reach at
         // most 2.
         if (!IsLateralEdgeDistance)
         {
            //now check if a group is too close to the top or bottom edges
            if ((Math.Abs(yMin - miny) <
                 ((1.5 * AnchorGroupPolygon.LimitingDistance) - MathEx.ZERO)))
            {
               CloseToEdgesCount = CloseToEdgesCount + 1;
               MaximumEdgeDistance = CalculatePolygonsEdgesDistanceGetMaxDistance(Math.Abs(yMin - miny),
                   MaximumEdgeDistance);
            }

            if ((Math.Abs(yMax - maxy) <
                 ((1.5 * AnchorGroupPolygon.LimitingDistance) - MathEx.ZERO)))
            {
               CloseToEdgesCount = CloseToEdgesCount + 1;
               if (!IsLateralEdgeDistance)
               {
                  MaximumEdgeDistance = CalculatePolygonsEdgesDistanceGetMaxDistance(Math.Abs(yMax - maxy),
                      MaximumEdgeDistance);
               }
            }
         }

      }

      /// <summary>
      /// Merging repeats until a full pass finds no pair. Correction then runs on the final groups.
      /// The corrected list must line up with the merged list by index.
      /// </summary>
      protected void CreateGroups()
      {
         var AnchorGroupPolygons = new List<TAnchorGroupPolygon>();
         var CorrectedAnchorGroupPolygons = new List<TAnchorGroupPolygon>();

         this.CreateInitialPolygons(AnchorGroupPolygons);
         var flag = false;

         // Each pass removes two groups and adds one, so the list shrinks and the loop ends.
         do
         {
            flag = this.MergeAnchorGroupPolygons(AnchorGroupPolygons);
         } while (flag);

         this.CorrectAnchorGroupPolygons(AnchorGroupPolygons, CorrectedAnchorGroupPolygons);

         for (var a = 0; a < AnchorGroupPolygons.Count; a++)
         {
            FGroups.Add(new TAnchorGroup(AnchorGroupPolygons[a].Polygon,
                CorrectedAnchorGroupPolygons[a].Polygon, CorrectedAnchorGroupPolygons[a].LimitingDistance));
         }
      }

      /// <summary>
      /// Constructor; creates an anchor group. Anchors and plate coordinates are given. If an anchor belongs to several
      /// groupsAnchorsBelongToSeveralGroups is "true", if not it is "false"
      /// </summary>
      /// <param name="AnchorsCoordinates"></param>
      /// <param name="SupportCoordinates"></param>
      public TAnchorGroups(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, bool AnchorsBelongToSeveralGroups)
      {
         FAnchorsCoordinates = AnchorsCoordinates;
         FSupportCoordinates = SupportCoordinates;
         FAnchorsBelongToSeveralGroups = AnchorsBelongToSeveralGroups;
         FGroups = new List<TAnchorGroup>();
      }

      public void Calculate()
      {
         // Clearing first lets Calculate be called again without piling up groups.
         FGroups.Clear();
         this.CreateGroups();


         // With no groups there is nowhere to add anchors.
         if (FGroups.Count == 0)
         {
            return;
         }

         this.AddAnchorsToGroups();
      }

      public int Count { get { return GetCount(); } }

      public int AnchorCount(int GroupIndex)
      {
         return GetAnchorCount(GroupIndex);
      }

      public int Anchor(int GroupIndex, int AnchorIndex)
      {
         return GetAnchor(GroupIndex, AnchorIndex);
      }

      public double AnchorGroupArea(int GroupIndex)
      {
         return GetAnchorGroupArea(GroupIndex);
      }

      public double LimitingDistance(int GroupIndex)
      {
         return GetLimitingDistance(GroupIndex);
      }

      public int PointsCount(int GroupIndex)
      {
         return GetPointsCount(GroupIndex);
      }

      public xyz Point(int GroupIndex, int PointIndex)
      {
         return GetPoint(GroupIndex, PointIndex);
      }
   }



   /// <summary>
   /// Shear breakout groups. Every anchor fails towards the same edge, either the top or the bottom
   /// of the support, and anchors may belong to several groups.
   /// </summary>
   public class TAnchorGroupsForShearBreakout : TAnchorGroups
   {
      /// <summary>
      /// Kept here as well because the base class fields are private.
      /// </summary>
      readonly xyz[] FAnchorsCoordinates;
      readonly xyz[] FSupportCoordinates;
      readonly double FSupportDepth;
      readonly bool FFailureAtTop;

      /// <summary>
      /// Distance along y from the anchor to the failure edge, which is the top or bottom of the
      /// support bounding box.
      /// </summary>
      private double GetEdgeDistance(int AnchorIndex)
      {
         double edgeDistance, minx, maxx, miny, maxy;

         MathXYZ.LimitsXY(FSupportCoordinates, out minx, out maxx,
             out miny, out maxy);

         if (FFailureAtTop)
            edgeDistance = Math.Abs(maxy - FAnchorsCoordinates[AnchorIndex].y);
         else
            edgeDistance = Math.Abs(miny - FAnchorsCoordinates[AnchorIndex].y);

         return edgeDistance;
      }

      /// <summary>
      /// Gets the breakout polygon for an anchor. The polygon represents a breakout cone that
      /// is totally above or below the anchor, e.g. angle of 45 degrees with the vertical.
      /// </summary>
      /// <param name="AnchorIndex"></param>
      /// <returns></returns>
      private xyz[] GetPolygon(int AnchorIndex)
      {
         var nodes = new xyz[3];
         nodes[0] = new xyz(FAnchorsCoordinates[AnchorIndex].x, nodes[0].y);
         nodes[0] = new xyz(nodes[0].x, FAnchorsCoordinates[AnchorIndex].y);

         if (FFailureAtTop)
         {
            nodes[1] = new xyz(FAnchorsCoordinates[AnchorIndex].x + (1.5 * GetEdgeDistance(AnchorIndex)), nodes[1].y);
            nodes[1] = new xyz(nodes[1].x, FAnchorsCoordinates[AnchorIndex].y + GetEdgeDistance(AnchorIndex));
            nodes[2] = new xyz(FAnchorsCoordinates[AnchorIndex].x - (1.5 * GetEdgeDistance(AnchorIndex)), nodes[2].y);
            nodes[2] = new xyz(nodes[2].x, FAnchorsCoordinates[AnchorIndex].y + GetEdgeDistance(AnchorIndex));


         }
         else
         {
            nodes[1] = new xyz(FAnchorsCoordinates[AnchorIndex].x - (1.5 * GetEdgeDistance(AnchorIndex)), nodes[1].y);
            nodes[1] = new xyz(nodes[1].x, FAnchorsCoordinates[AnchorIndex].y - GetEdgeDistance(AnchorIndex));
            nodes[2] = new xyz(FAnchorsCoordinates[AnchorIndex].x + (1.5 * GetEdgeDistance(AnchorIndex)), nodes[2].y);
            nodes[2] = new xyz(nodes[2].x, FAnchorsCoordinates[AnchorIndex].y - GetEdgeDistance(AnchorIndex));

         }

         xyz[] CorrectedNodes;
         // Clipped to the support outline when the intersection succeeds; otherwise the unclipped
         // triangle is kept.
         if (MathXYZ.ConvexPolygonIntersection(FSupportCoordinates, nodes, out CorrectedNodes))
            nodes = CorrectedNodes;

         return nodes;
      }

      /// <summary>
      /// Calculates new edge distance when the depth of the element is so small that the anchor group is "too close"
      /// to the edge
      /// </summary>
      /// <param name="MaximumAnchorSpacing"></param>
      /// <param name="MaximumEdgeDistance"></param>
      /// <returns></returns>
      private double GetNewEdgeDistance(double MaximumAnchorSpacing, double MaximumEdgeDistance)
      {
         // Example: with a largest near-edge distance of 15, a depth of 12 and a spacing of 24,
         // the terms are 10, 8 and 8, which gives 10.
         return MathEx.Max(MaximumEdgeDistance / 1.5, FSupportDepth / 1.5, MaximumAnchorSpacing / 3);
      }

      /// <summary>
      /// Calculates the distance that an anchor group has to be moved towards the edge of the element in
      /// order to control the influence width.
      /// </summary>
      /// <param name="OldEdgeDistance"></param>
      /// <param name="NewEdgeDistance"></param>
      /// <returns></returns>
      private double GetCorrectionDistance(double OldEdgeDistance, double NewEdgeDistance)
      {
         return Math.Abs(OldEdgeDistance - NewEdgeDistance);
      }

      /// <summary>
      /// Each y is moved towards the failure edge by the correction distance and clamped at the
      /// support limit. Points that clamp to the same spot collapse into one, which keeps the
      /// polygon intersection working.
      /// </summary>
      private xyz[] GetCorrectedPolygon(xyz[] PointsArray, double CorrectionDistance)
      {
         // it is necessary to remove points that become equal to avoid
         // problems with polygon intersection.

         List<xyz> CorrectedPoints = new List<xyz>();
         for (var a = 0; a < PointsArray.Length; a++)
         {
            var pt = new xyz(PointsArray[a].x, GetCorrectedPolygonGetCorrectedCoordinate(PointsArray[a].y,
                PointsArray, CorrectionDistance));
            if (CorrectedPoints.IndexOf(pt) == -1)
            {
               CorrectedPoints.Add(pt);
            }
         }

         var NewPolygon = new xyz[CorrectedPoints.Count];
         for (var a = 0; a < CorrectedPoints.Count; a++)
            NewPolygon[a] = CorrectedPoints[a];

         return NewPolygon;


      }

      private double GetCorrectedPolygonGetCorrectedCoordinate(double y, xyz[] PointsArray,
         double CorrectionDistance)
      {
         double newy, xmin, xmax, ymin, ymax;


         MathXYZ.LimitsXY(FSupportCoordinates, out xmin, out xmax, out ymin, out ymax);

         // The clamp keeps every point inside the support limits in y.
         if (FFailureAtTop)
            newy = Math.Min(y + CorrectionDistance, ymax);
         else
            newy = Math.Max(y - CorrectionDistance, ymin);
         return newy;
      }

      protected override void CalculatePolygonsEdgesDistance(TAnchorGroupPolygon AnchorGroupPolygon,
         bool IsLateralEdgeDistance,
         out int CloseToEdgesCount,
         out double MaximumEdgeDistance)
      {
         base.CalculatePolygonsEdgesDistance(AnchorGroupPolygon, IsLateralEdgeDistance, out CloseToEdgesCount,
             out MaximumEdgeDistance);

         //additionally, the depth shall also be taken into account
         if ((FSupportDepth <
              ((1.5 * AnchorGroupPolygon.LimitingDistance) - MathEx.ZERO)))
         {
            CloseToEdgesCount = CloseToEdgesCount + 1;
         }
      }

      protected override void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
      {
         for (var a = 0; a < FAnchorsCoordinates.Length; a++)
         {
            if (GetIsAnchorValid(a))
            {
               AnchorGroupPolygons.Add(new TAnchorGroupPolygon(a, GetPolygon(a), GetEdgeDistance(a)));
            }
         }

      }

      /// <summary>
      /// Union is set first because the &amp;&amp; may skip the call that would assign it.
      /// </summary>
      protected override bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1,
         TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
      {
         Union = null;
         // Only groups with the same edge distance merge, so a merged group keeps one valid
         // limiting distance.
         return ((Math.Abs(AnchorGroupPolygon1.LimitingDistance - AnchorGroupPolygon2.LimitingDistance) < MathEx.ZERO) &&
                 (AnchorGroupPolygon1.CanMerge(AnchorGroupPolygon2, out Union)));
      }

      protected override void CorrectAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons,
         List<TAnchorGroupPolygon> CorrectedGroupPolygons)
      {
         for (var a = 0; a < AnchorGroupPolygons.Count; a++)
         {
            int MinimumEdgeCount;
            double MaximumEdgeDistance;

            // Lateral mode checks only the side edges. Adding the depth check gives at most 3, so
            // a count above 2 means both sides and the depth are all near.
            CalculatePolygonsEdgesDistance(AnchorGroupPolygons[a], true,
                out MinimumEdgeCount,
                out MaximumEdgeDistance);

            // Example: a limiting distance of 12 gives a threshold of 18. Side distances of 10 and
            // 15 with a depth of 12 give a count of 3 and a largest distance of 15. The new edge
            // distance is 10, so the outline shifts by 2.
            if (MinimumEdgeCount > 2)
            {
               xyz[] CorrectedPolygon;
               var NewEdgeDistance = GetNewEdgeDistance(GetMaximumAnchorSpacing(AnchorGroupPolygons[a]),
                   MaximumEdgeDistance);

               CorrectedPolygon = GetCorrectedPolygon(AnchorGroupPolygons[a].Polygon,
                   GetCorrectionDistance(AnchorGroupPolygons[a].LimitingDistance, NewEdgeDistance));

               CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[a],
                   CorrectedPolygon, NewEdgeDistance));
            }
            else
            {
               CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[a],
                   AnchorGroupPolygons[a].Polygon, AnchorGroupPolygons[a].LimitingDistance));
            }

         }

      }

      /// <summary>
      /// Constructor; creates an anchor group. Anchors and plate coordinates are given. The failure surface is above or below
      /// the anchors, so the shape of the failure is essentially a cone with the (inverted) vertex at the anchor and
      /// 45 degrees with respect to horizontal.
      /// </summary>
      /// <param name="AnchorsCoordinates"></param>
      /// <param name="SupportCoordinates"></param>
      /// <param name="SupportDepth"></param>
      /// <param name="FailureAtTop"></param>
      public TAnchorGroupsForShearBreakout(xyz[] AnchorsCoordinates,
         xyz[] SupportCoordinates, double SupportDepth, bool FailureAtTop)
         : base(AnchorsCoordinates, SupportCoordinates, true)
      {
         FAnchorsCoordinates = AnchorsCoordinates;
         FSupportCoordinates = SupportCoordinates;
         FSupportDepth = SupportDepth;
         FFailureAtTop = FailureAtTop;
      }

   }

   /// <summary>
   /// Side-face blowout groups. Only tensioned anchors that lie close enough to the top or bottom
   /// edge are used, and each anchor joins a single group.
   /// </summary>
   public class TAnchorGroupsForSideFaceBlowout : TAnchorGroups
   {

      readonly xyz[] FAnchorsCoordinates;
      readonly xyz[] FSupportCoordinates;
      readonly double[] FAnchorTensions;
      readonly double FEffectiveDepth;


      /// <summary>
      /// Distance to the nearer of the top and bottom support limits.
      /// </summary>
      private double GetEdgeDistance(int AnchorIndex)
      {
         double minx, maxx, miny, maxy;

         MathXYZ.LimitsXY(FSupportCoordinates, out minx, out maxx,
             out miny, out maxy);

         return Math.Min(Math.Abs(maxy - FAnchorsCoordinates[AnchorIndex].y),
             Math.Abs(miny - FAnchorsCoordinates[AnchorIndex].y));

      }

      /// <summary>
      /// Gets the breakout polygon for an anchor. The polygon represents a breakout where the
      /// anchor is at a side of the breakout area. The breakout line is 0.1 inches (per 318-2015)
      /// from the edge of the plate.
      /// </summary>
      /// <param name="AnchorIndex"></param>
      /// <returns></returns>
      private xyz[] GetPolygon(int AnchorIndex)
      {
         // Rectangle 6 edge distances wide and 0.2 inch tall, centred on the anchor. Example: an
         // edge distance of 4 in gives x from -12 to +12 in and y within ±0.1 in of the anchor.
         var nodes = new xyz[4];
         nodes[0] = new xyz(FAnchorsCoordinates[AnchorIndex].x - 3 * GetEdgeDistance(AnchorIndex), nodes[0].y);
         nodes[0] = new xyz(nodes[0].x, FAnchorsCoordinates[AnchorIndex].y - 0.1 * GlobalUnitSystem.Length.In);
         nodes[1] = new xyz(FAnchorsCoordinates[AnchorIndex].x + 3 * GetEdgeDistance(AnchorIndex), nodes[1].y);
         nodes[1] = new xyz(nodes[1].x, FAnchorsCoordinates[AnchorIndex].y - 0.1 * GlobalUnitSystem.Length.In);
         nodes[2] = new xyz(FAnchorsCoordinates[AnchorIndex].x + 3 * GetEdgeDistance(AnchorIndex), nodes[2].y);
         nodes[2] = new xyz(nodes[2].x, FAnchorsCoordinates[AnchorIndex].y + 0.1 * GlobalUnitSystem.Length.In);
         nodes[3] = new xyz(FAnchorsCoordinates[AnchorIndex].x - 3 * GetEdgeDistance(AnchorIndex), nodes[3].y);
         nodes[3] = new xyz(nodes[3].x, FAnchorsCoordinates[AnchorIndex].y + 0.1 * GlobalUnitSystem.Length.In);

         return nodes;
      }

      /// <summary>
      /// Determines if two anchor polygons can be merged into one by calculating if there is intersection
      /// between the polygons.
      /// </summary>
      /// <param name="AnchorGroupPolygon1"></param>
      /// <param name="AnchorGroupPolygon2"></param>
      /// <param name="Union"></param>
      /// <returns></returns>
      protected override bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1,
         TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
      {
         return AnchorGroupPolygon1.CanMerge(AnchorGroupPolygon2, out Union);
      }



      /// <summary>
      /// Creates the breakout polygons for the anchors. All anchors that are valid (as determined by the
      /// (IsAnchorValid function are added.
      /// </summary>
      /// <param name="AnchorGroupPolygons"></param>
      protected override void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
      {
         for (var a = 0; a < FAnchorsCoordinates.Length; a++)
         {
            // An anchor counts only when the effective depth exceeds 2.5 times its edge distance.
            // Example: with an edge distance of 4, the depth must be over 10.
            if ((FEffectiveDepth > (2.5 * GetEdgeDistance(a)) + MathEx.ZERO) && (GetIsAnchorValid(a)))
            {
               AnchorGroupPolygons.Add(new TAnchorGroupPolygon(a, GetPolygon(a), GetEdgeDistance(a)));
            }
         }

      }

      protected override bool GetIsAnchorValid(int AnchorIndex)
      {
         // Tensions are stored as absolute values, so the sign is ignored; a zero tension excludes
         // the anchor.
         return base.GetIsAnchorValid(AnchorIndex) && (FAnchorTensions[AnchorIndex] > MathEx.ZERO);
      }

      /// <summary>
      /// Constructor; creates an anchor group with a polygon that represents the breakout surface for the pullout
      /// failure mode in the case of base plates with anchors positioned near the edge of the plate.
      /// IsAnchorValid shall return true for some anchors that actually do not contribute to the failure mode.
      /// </summary>
      /// <param name="AnchorsCoordinates"></param>
      /// <param name="SupportCoordinates"></param>
      /// <param name="AnchorTensions"></param>
      /// <param name="EffectiveDepth"></param>
      public TAnchorGroupsForSideFaceBlowout(xyz[] AnchorsCoordinates,
         xyz[] SupportCoordinates, double[] AnchorTensions, double EffectiveDepth)
         : base(AnchorsCoordinates, SupportCoordinates, false)
      {
         FAnchorsCoordinates = AnchorsCoordinates;
         FSupportCoordinates = SupportCoordinates;
         FEffectiveDepth = EffectiveDepth;
         // Absolute values are copied into a new array, so the caller's array is left as it is.
         FAnchorTensions = new double[AnchorTensions.Length];
         for (var a = 0; a < AnchorTensions.Length; a++) FAnchorTensions[a] = Math.Abs(AnchorTensions[a]);
      }
   }

}
