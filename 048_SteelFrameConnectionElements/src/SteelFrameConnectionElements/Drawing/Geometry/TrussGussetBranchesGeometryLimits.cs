/*
 * Computes an axis-aligned bounding box around the branches of a truss gusset connection. Branches
 * are registered by position through AddBranch. The lengths dictionary given to the constructor
 * must hold an entry for every registered position. Each branch gets its own box from the origin
 * to a far corner set by its slope, setback, length and depth, with the position choosing the
 * signs. GeometryLimits then merges these boxes into one.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public class TrussGussetBranchesGeometryLimits
    {
        private Dictionary<TrussBranchPosition, GeometryVerticalBranch> m_branches = new Dictionary<TrussBranchPosition, GeometryVerticalBranch>();
        private readonly GeometryTrussChord m_chord;
        private readonly Dictionary<TrussBranchPosition, double> m_lengths = new Dictionary<TrussBranchPosition, double>();
        private double GetSinAngle(TrussBranchPosition position) => MathEx.SinDeg(m_branches[position].SlopeAngle);
        private double GetCosAngle(TrussBranchPosition position) => MathEx.CosDeg(m_branches[position].SlopeAngle);
        /// <summary>
        /// Sign of the far corner's X. Upper and Lower count as positive along with the right-hand
        /// positions.
        /// </summary>
        private double GetSignX(TrussBranchPosition position)
        {
            ArrayList arr = new ArrayList { TrussBranchPosition.UpperRight, TrussBranchPosition.Upper, TrussBranchPosition.Lower, TrussBranchPosition.LowerRight };
            return arr.Contains(position) ? 1 : -1;
        }
        /// <summary>
        /// Sign of the far corner's Y. Only the three upper positions are positive.
        /// </summary>
        private double GetSignY(TrussBranchPosition position)
        {
            ArrayList arr = new ArrayList { TrussBranchPosition.UpperRight, TrussBranchPosition.Upper, TrussBranchPosition.UpperLeft };
            return arr.Contains(position) ? 1 : -1;


        }
        private double GetBranchTotalSetback(TrussBranchPosition position) => m_branches[position].TotalSetback;
        private double GetOutOfPlaneWidth(TrussBranchPosition position) => m_branches[position].OutOfPlaneWidth;
        private double GetSectionOverGussetDown(TrussBranchPosition position) => m_branches[position].InPlaneDepth / 2;
        private double GetSectionOverGussetUp(TrussBranchPosition position) => m_branches[position].InPlaneDepth / 2;
        /// <summary>
        /// The overhang is zero, so each length below is half the in-plane depth plus L1 or L2.
        /// </summary>
        private double GetConnectionOverhang(TrussBranchPosition position) => 0;
        private double GetLengthDown(TrussBranchPosition position) => GetSectionOverGussetDown(position) + GetConnectionOverhang(position) + m_branches[position].L2;
        private double GetLengthUp(TrussBranchPosition position) => GetSectionOverGussetUp(position) + GetConnectionOverhang(position) + m_branches[position].L1;
        /// <summary>
        /// p1 sits at zero in X and Y, so every box includes that point. Example: sine 1, cosine 0,
        /// setback 2, length 10, depth 4 and L1 and L2 of 3 each make up plus down 10. For
        /// UpperLeft the far corner is (−5, 12), so the box spans X −5 to 0 and Y 0 to 12, with Z
        /// at plus or minus half the width. A position missing from either dictionary throws
        /// KeyNotFoundException.
        /// </summary>
        private void GetLimits(TrussBranchPosition position, out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var p1 = new xyz(0, 0, -GetOutOfPlaneWidth(position) / 2);
            var p2 = new xyz(GetSignX(position) * (GetCosAngle(position) * (GetBranchTotalSetback(position) +
                m_lengths[position]) + GetSinAngle(position) * (GetLengthUp(position) + GetLengthDown(position)) / 2),
                GetSignY(position) * (GetSinAngle(position) * (GetBranchTotalSetback(position) + m_lengths[position]) + GetCosAngle(position) *
                (GetLengthUp(position) + GetLengthDown(position)) / 2),
                GetOutOfPlaneWidth(position) / 2);
            Aminx = Math.Min(p1.x, p2.x);
            Amaxx = Math.Max(p1.x, p2.x);
            Aminy = Math.Min(p1.y, p2.y);
            Amaxy = Math.Max(p1.y, p2.y);
            Aminz = Math.Min(p1.z, p2.z);
            Amaxz = Math.Max(p1.z, p2.z);
        }
        public TrussGussetBranchesGeometryLimits(GeometryTrussChord chord, Dictionary<TrussBranchPosition, double> lengths)
        {
            m_chord = chord;
            m_lengths = lengths;
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException if the position is already registered.
        /// </summary>
        public void AddBranch(GeometryVerticalBranch branchData, TrussBranchPosition position)
        {
            m_branches.Add(position, branchData);
        }
        /// <summary>
        /// The first branch fills the outputs directly, and later branches widen them through min
        /// and max. With no branches, all outputs stay 0 and false is returned.
        /// </summary>
        public bool GeometryLimits(out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var limitsCalculated = false;
            Aminx = 0;
            Aminy = 0;
            Aminz = 0;
            Amaxx = 0;
            Amaxy = 0;
            Amaxz = 0;
            foreach (var branch in m_branches)
            {
                double aminx, aminy, aminz, amaxx, amaxy, amaxz;
                if (limitsCalculated)
                {
                    GetLimits(branch.Key, out aminx, out aminy, out aminz, out amaxx, out amaxy, out amaxz);
                    Aminx = Math.Min(Aminx, aminx);
                    Aminy = Math.Min(Aminy, aminy);
                    Aminz = Math.Min(Aminz, aminz);
                    Amaxx = Math.Max(Amaxx, amaxx);
                    Amaxy = Math.Max(Amaxy, amaxy);
                    Amaxz = Math.Max(Amaxz, amaxz);
                }
                else
                {
                    GetLimits(branch.Key, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                    limitsCalculated = true;
                }
            }
            return limitsCalculated;
        }
    }
}
