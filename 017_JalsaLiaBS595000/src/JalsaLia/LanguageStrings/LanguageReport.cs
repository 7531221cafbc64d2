/*
 * Supplies the captions of the BS design report, and every member ends in Get. Get asks the
 * BSStrings resource manager for a key under BSStrings.Culture and falls back to the key text.
 * Nothing is cached: each property read is a fresh lookup, so a change of BSStrings.Culture shows
 * in the next caption read. BeamSide and SupportSide pick the Beam, Column or Support caption from
 * a location code. The Description extensions build their key from a literal type prefix and the
 * enum value's name.
 */
using SteelFrameConnectionElements;

namespace JalsaLia.LanguageStrings
{
    /// <summary>
    /// Maps report items and design options to the captions of the BS report, read from the BSStrings
    /// resources. Each member reads the key of its own name (enum members: TypeName_Member); where the
    /// part's resources hold no text for a key it reads the key itself, a placeholder. The Description
    /// overloads are extension methods, so callers write value.Description().
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// GetString returns null when neither the requested culture nor its fallbacks hold the
        /// key, and the ?? then returns the key, so no caption comes back null. A null
        /// BSStrings.Culture makes ResourceManager use the current UI culture.
        /// </summary>
        private static string Get(string key)
        {
            return BSStrings.ResourceManager.GetString(key, BSStrings.Culture) ?? key;
        }

        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            // Each orientation has its own key: true reads "TopFlangePlate_Vertical", false reads
            // "TopFlangePlate", and either falls back to its own key text.
            return IsVerticallyLocated ? Get("TopFlangePlate_Vertical") : Get("TopFlangePlate");
        }

        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? Get("BottomFlangePlate_Vertical") : Get("BottomFlangePlate");
        }

        /// <summary>
        /// The member on the beam side of the connection for a connector location code: codes 0 to 2,
        /// 19 and 20 give Beam, 3 and 4 give Column; other codes give an empty string.
        /// </summary>
        public static string BeamSide(int p)
        {
            // Codes 19 and 20 give Beam here but Column from SupportSide, so the two captions of
            // one connector differ; 21 and 22 give Beam from SupportSide but an empty string here.
            switch (p)
            {
                case 0: case 1: case 2: case 19: case 20: return Beam;
                case 3: case 4: return Column;
            }
            // Unlisted codes, say 5, return an empty string directly, with no resource lookup and
            // no key placeholder.
            return string.Empty;
        }

        /// <summary>
        /// The companion of BeamSide for the supporting member: code 0 gives Support, 1, 2, 21 and 22
        /// give Beam, 3, 4, 19 and 20 give Column; other codes give an empty string.
        /// </summary>
        public static string SupportSide(int p)
        {
            switch (p)
            {
                // Code 0 is the only one that reads the Support caption; for code 0 the pair reads
                // Beam and Support.
                case 0: return Support;
                case 1: case 2: case 21: case 22: return Beam;
                case 3: case 4: case 19: case 20: return Column;
            }
            return string.Empty;
        }

        public static string Description(this HoleTypes p)
        {
            // The value's name is appended, so member X reads key "HoleTypes_X". A value with no
            // named member appends its number instead, as in "HoleTypes_7", and then returns that
            // key.
            return Get("HoleTypes_" + p);
        }

        public static string Description(this SlotDirection p)
        {
            // The prefix is a literal, not the type's name: renaming the enum leaves the key
            // unchanged, while renaming a member changes the key and so needs a matching resource
            // entry.
            return Get("SlotDirection_" + p);
        }

        public static string Description(this BSWeldLocations p)
        {
            return Get("BSWeldLocations_" + p);
        }

        public static string Description(this ConnectionPosition p)
        {
            return Get("ConnectionPosition_" + p);
        }

        public static string Description(this ConnectionTypes p)
        {
            return Get("ConnectionTypes_" + p);
        }

        public static string Description(this ExtendedPlateConfiguration p)
        {
            return Get("ExtendedPlateConfiguration_" + p);
        }

        public static string Description(this GirderBeamAlignment p)
        {
            return Get("GirderBeamAlignment_" + p);
        }

        public static string Description(this MemberSectionType p)
        {
            return Get("MemberSectionType_" + p);
        }

        public static string Description(this MomentConnectorTypes p)
        {
            return Get("MomentConnectorTypes_" + p);
        }

        public static string Description(this StiffenerLocation p)
        {
            return Get("StiffenerLocation_" + p);
        }

        public static string Description(this TransverseStiffenerLocation p)
        {
            return Get("TransverseStiffenerLocation_" + p);
        }

        public static string Description(this WebDoublerLocation p)
        {
            return Get("WebDoublerLocation_" + p);
        }

        public static string Description(this WebStiffenerType p)
        {
            return Get("WebStiffenerType_" + p);
        }

        public static string Description(this WeldTypeDraw p)
        {
            return Get("WeldTypeDraw_" + p);
        }

        /// <summary>
        /// The key is the same text as the property name, but it is a literal, so renaming a
        /// property does not rename its key.
        /// </summary>
        public static string Angle => Get("Angle");
        public static string AngleBeamSide => Get("AngleBeamSide");
        public static string AngleSide => Get("AngleSide");
        public static string AngleSupportSide => Get("AngleSupportSide");
        /// <summary>
        /// Also returned by BeamSide and SupportSide for their beam codes, so a missing "Beam"
        /// resource shows the text Beam in both.
        /// </summary>
        public static string Beam => Get("Beam");
        public static string BeamHaunch => Get("BeamHaunch");
        public static string BeamSpanToDepthRatio => Get("BeamSpanToDepthRatio");
        public static string BeamWebTension => Get("BeamWebTension");
        public static string BoltDiameter => Get("BoltDiameter");
        public static string BottomCopeDepth => Get("BottomCopeDepth");
        public static string BottomCopeLength => Get("BottomCopeLength");
        public static string BottomFlangeAngle => Get("BottomFlangeAngle");
        public static string Column => Get("Column");
        public static string ColumnFlangeBending => Get("ColumnFlangeBending");
        public static string ColumnWebDepthToThicknessRatio => Get("ColumnWebDepthToThicknessRatio");
        public static string ColumnWebTension => Get("ColumnWebTension");
        public static string CompressionZone => Get("CompressionZone");
        public static string CopeDepthToBeamDepthRatio => Get("CopeDepthToBeamDepthRatio");
        public static string CopeLengthToSpanLengthRatio => Get("CopeLengthToSpanLengthRatio");
        public static string CoverPlateLength => Get("CoverPlateLength");
        public static string DesignCode => Get("DesignCode");
        public static string DiagonalStiffeners => Get("DiagonalStiffeners");
        public static string Doublers => Get("Doublers");
        public static string EndPlate => Get("EndPlate");
        public static string EndPlateBeamSide => Get("EndPlateBeamSide");
        public static string EndPlateBending => Get("EndPlateBending");
        public static string EndPlateSupportSide => Get("EndPlateSupportSide");
        public static string ExtendedEndPlate => Get("ExtendedEndPlate");
        public static string FinalForceInBoltRow => Get("FinalForceInBoltRow");
        public static string FlangeWidth => Get("FlangeWidth");
        public static string FlushExtensionLength => Get("FlushExtensionLength");
        public static string HalfCoverSpliceLength => Get("HalfCoverSpliceLength");
        public static string HorizontalBoltSpacing => Get("HorizontalBoltSpacing");
        public static string HorizontalEdgeDistance => Get("HorizontalEdgeDistance");
        public static string HorizontalShearZone => Get("HorizontalShearZone");
        public static string Length => Get("Length");
        public static string LongitudinalBoltSpacing => Get("LongitudinalBoltSpacing");
        public static string LongitudinalEdgeDistance => Get("LongitudinalEdgeDistance");
        public static string MinimumBeamSetback => Get("MinimumBeamSetback");
        public static string PlateBeamSide => Get("PlateBeamSide");
        public static string RibStiffeners => Get("RibStiffeners");
        public static string ShearPlate => Get("ShearPlate");
        public static string ShearPlateTitle => Get("ShearPlateTitle");
        public static string StructuralIntegrityAngleSide => Get("StructuralIntegrityAngleSide");
        public static string StructuralIntegrityBeamSide => Get("StructuralIntegrityBeamSide");
        public static string StructuralIntegrityPlateSide => Get("StructuralIntegrityPlateSide");
        public static string StructuralIntegritySupportSide => Get("StructuralIntegritySupportSide");
        /// <summary>
        /// Read by SupportSide for code 0; no other member here returns it.
        /// </summary>
        public static string Support => Get("Support");
        public static string SupportFlangeWeldSize => Get("SupportFlangeWeldSize");
        public static string SupportWebWeldSize => Get("SupportWebWeldSize");
        public static string TensionZone => Get("TensionZone");
        public static string Thickness => Get("Thickness");
        /// <summary>
        /// As with every caption, a mistyped key still compiles and shows the key itself in the
        /// report instead of failing.
        /// </summary>
        public static string ThicknessToPreventPunchingShearFailure => Get("ThicknessToPreventPunchingShearFailure");
        public static string TopCopeDepth => Get("TopCopeDepth");
        public static string TopCopeLength => Get("TopCopeLength");
        public static string TransversalBoltSpacing => Get("TransversalBoltSpacing");
        public static string TransversalEdgeDistance => Get("TransversalEdgeDistance");
        public static string TransverseStiffeners => Get("TransverseStiffeners");
        public static string TransverseStiffenersBottom => Get("TransverseStiffenersBottom");
        public static string TransverseStiffenersTop => Get("TransverseStiffenersTop");
        public static string TriangularLimitOfBoltForces => Get("TriangularLimitOfBoltForces");
        public static string VerticalBoltSpacing => Get("VerticalBoltSpacing");
        public static string VerticalDistanceBetweenExtremeBolts => Get("VerticalDistanceBetweenExtremeBolts");
        public static string VerticalEdgeDistance => Get("VerticalEdgeDistance");
        public static string VerticalShearZone => Get("VerticalShearZone");
        public static string WebThickness => Get("WebThickness");
        public static string WeldSize => Get("WeldSize");
        /// <summary>
        /// Get is private, so a resource key is reachable only through a member of this class.
        /// </summary>
        public static string Width => Get("Width");
    }
}
