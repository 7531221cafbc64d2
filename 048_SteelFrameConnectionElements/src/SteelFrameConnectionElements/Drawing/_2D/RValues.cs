/*
 * Groups the inputs of a base-plate drawing: loads, axis, load index and column section, plus two
 * stiffener outlines that can be set after construction. IsValid reports whether loads, an axis
 * and a load index are present.
 */
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Definitions.Graphics;
using MathExtensions.XYZ;
namespace SteelFrameConnectionElements.Drawing._2D
{
    public struct RValues
    {
        readonly BasePlateLoadsBase FLoads;
        readonly BasePlateAxis? FAxis;
        readonly int FLoadIndex;
        readonly RColumnSection FColumnSection;
        /// <summary>
        /// These are the only mutable fields; because RValues is a struct, setting them on a copy
        /// leaves the original unchanged.
        /// </summary>
        xyz[] FStiffener1;
        xyz[] FStiffener2;
        public BasePlateLoadsBase Loads
        {
            get { return FLoads; }
        }
        public BasePlateAxis? Axis
        {
            get { return FAxis; }
        }
        public int LoadIndex
        {
            get { return FLoadIndex; }
        }
        public xyz[] Stiffener1
        {
            get { return FStiffener1; }
            set { FStiffener1 = value; }
        }
        public xyz[] Stiffener2
        {
            get { return FStiffener2; }
            set { FStiffener2 = value; }
        }
        public RColumnSection ColumnSection
        {
            get { return FColumnSection; }
        }
        /// <summary>
        /// Axis is not nullable here, so FAxis is null only in a default-constructed value; both
        /// stiffeners start as null.
        /// </summary>
        public RValues(BasePlateLoadsBase Loads, RColumnSection ColumnSection, BasePlateAxis Axis, int LoadIndex)
        {
            FLoads = Loads;
            FAxis = Axis;
            FLoadIndex = LoadIndex;
            FColumnSection = ColumnSection;
            FStiffener1 = null;
            FStiffener2 = null;
        }
        /// <summary>
        /// A default RValues fails because Loads and Axis are null, and a LoadIndex of -1 also
        /// fails.
        /// </summary>
        public bool IsValid()
        {
            return FLoads != null && FAxis != null && FLoadIndex != -1;
        }
    }
}
