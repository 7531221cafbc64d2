namespace AISCSpecifications.AISC341
{
    /// <summary>
    /// Seismic braced-frame and end-plate provisions. Comments carry the clause or equation
    /// numbers.
    /// </summary>
    public interface ISeismicSpecificationChanges
    {
        /// <summary>
        /// Get the value for 0.55 * sqrt(E / Fy) from diagonal member slenderness ratio
        /// </summary>
        // D1.2.a.2
        double SeismicallyCompactLimitRatio(BracedFrameType bracedFrameType, SectionShapes sectionShapes,
            double pu, double sectionArea, double E, double fy, double materialRy);

        /// <summary>
        /// Takes phiFactor in addition to the inputs of the compact limit above, so the
        /// stiffened-element limit also depends on a resistance factor.
        /// </summary>
        double SeismicallyCompactStiffenedFactor(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu, double sectionArea,
            double materialE, double materialFy, double phiFactor, double materialRy);

        // D-2
        double CVRCompressiveForceAtBrace(double Pn);

        /// <summary>
        /// Text naming the edition of the provisions that an implementation applies.
        /// </summary>
        string Description { get; }

        // E3.6e-5b
        double EEPColumnFlangeThickness(double Mf, double Fy, double Yc, double PhiEEPShearYielding);

        // E3.6e-4b
        double EEPColumnFlexuralYielding(double PhiEEPShearYielding, double Mn);

        // E3.6e-4
        double EEPColumnFlexuralYieldingNominal(double Fy, double Yc, double tcf);

        // E3.6e-1b
        double EEPlateFlexuralYielding(double PhiEEPShearYielding, double Mn);

        // E3.6e-1
        double EEPlateFlexuralYieldingNominal(double Fy, double Yp, double Thickness);

        // E3.6e-2b
        double EEPShearRupture(double PhiShearTensionRupture, double Fu, double An);

        // E3.6e-3
        double EEPShearYielding(double PhiEEPShearYielding, double Fy, double b, double tp);

        // D1-1
        double MaxBraceSCBFSlenderness(double E, double Fy);

        /// <summary>
        /// EEP Parametric coefficients from Design guide 16
        /// with four bolts to the outside of the beam flange (4E)
        /// and additional four bolts at the inside of the beam web (4I),
        /// and stiffeners at the flanges and at the beam web
        /// </summary>
        /// <returns>A multidimensional array containing the EEP parametric coefficients described in table 2.2 in design guide 16</returns>
        double[,] ParametricLimitationsEEPEightBoltStiffened();

        /// <summary>
        /// EEP Parametric coefficients from Design guide 16
        /// with four bolts to the outside of the beam flange (4E)
        /// and stiffeners at the flanges and at the beam web
        /// </summary>
        /// <returns>A multidimensional array containing the EEP parametric coefficients described in table 2.2 in design guide 16</returns>
        double[,] ParametricLimitationsEEPFourBoltStiffened();

        /// <summary>
        /// EEP Parametric constraints from Design guide 16
        /// with four bolts to the outside of the beam flange (4E)
        /// </summary>
        /// <returns>A multidimensional array containing the EEP parametric coefficients described in table 2.2 in design guide 16</returns>
        double[,] ParametricLimitationsEEPFourBoltUnstiffened();

        // E3.6e-8
        double PlasticModulusAtRBS(double Zxx, double RBSc, double tf, double d);

        // D2-2
        double RequiredOCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea);

        // D2-1
        double RequiredSCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea);

        // D2-3
        double SCBFRequiredCompressiveStrength(double PhiTensionYielding, double Ry, double Pn, double Fy, double Ag);

        /// <summary>
        /// Compression yield stress, using the material overstrength Ry.
        /// </summary>
        double FyForCompression(double Ry, double Fy);

        /// <summary>
        /// Moment at the column face, taken from the probable moment Mpr and the shear Vp acting
        /// over the distance to the plastic hinge.
        /// </summary>
        double SeismicMfEEP(double Mpr, double Vp, double HingeLocationDistance);

        /// <summary>
        /// Expected plastic moment, found from plastic modulus Zb times Ry times Fy.
        /// </summary>
        double SeismicMpe(double Zb, double Ry, double Fy);
        /// <summary>
        /// Separate from Description: it names the prequalification source.
        /// </summary>
        string SeismicPrequalificationDescription { get; }

        // E3.6e-7c
        double SeismicVp(double Mpr, double Lh, double Vg);

        /// <summary>
        /// Parameters limitations of the End Plate connection for a seismic configuration
        /// </summary>
        /// <param name="BeamDepth">Depth of the supported beam (product of multiplying the beam depth and the multiplier for extension)</param>
        /// <returns>The maximum column depth allowed in which to connect the End Plate</returns>
        double PrequalificationsEEPMaxColumnDepth(double BeamDepth);

        /// <summary>
        /// Checks if moment connector plates are outstanding plates and need check for free edge buckling
        /// </summary>
        bool MaxFreeEdgeBucklingCheckApply();

        /// <summary>
        /// Check if the moment connector plates are flange plates that shoud meet 
        /// FEMA requirements in order to get allowable demand stress on the connecting elements
        /// </summary>
        bool ConsiderFEMAProvisionsForFlangePlate();

        /// <summary>
        /// Check if the detailing for moment connection demands consideration of the support thickness for
        /// column web doubler plates or for column web stiffeners
        /// </summary>
        bool ConsiderSupportThicknessCheckForColumnPanelZone();
    }
}
