/*
 * Adapts the general AISC design code to seismic design by holding a seismic specification object
 * and routing nearly every seismic check to it. Public and private methods mostly unpack plates,
 * sections, materials and bolts into plain numbers, convert framework enums with the GetConverted
 * helpers, and pass the result to the specification. The moment checks build on each other: Mpr
 * feeds Vp, and the two together give Mc, Mf and, with Cy, Myf. The specification object is set
 * once in the constructor and shared by every call. The SeismicFactors setter keeps the
 * specification's factors and the base class Factors in step.
 */
using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;

// ReSharper disable once CheckNamespace
namespace AISCConnectionDesign.AISC341.DesignCode
{
    /// <summary>
    /// Extends TDesignCodeAISC. The base receives the general specification while this class keeps
    /// the seismic one. A few base hooks are overridden with empty bodies, and the end plate, block
    /// shear and compressive strength overrides call the seismic specification instead.
    /// </summary>
    public class TDesignCodeAISCSeismic : TDesignCodeAISC
    {
        /// <summary>
        /// The seismic specification behind every seismic result in this class. It is readonly and
        /// assigned only in the constructor, so all calls on one instance use the same
        /// specification object and share its state, including SeismicFactors.
        /// </summary>
        readonly AISCSpecifications.AISC341.SpecificationAISCSeismic m_seismicSpecifications;



        /// <summary>
        /// Converts the framework shape to the specification's shape type, then lets the
        /// specification adjust ExtraWidth for that shape.
        /// </summary>
        double GetExtraWidthForHSSColumns(ConnectionDesignFramework.Database.SectionShapes supportShape, double ExtraWidth)
        {
            return m_seismicSpecifications.GetExtraWidthForHSSColumns(GetConvertedSectionShapes(supportShape), ExtraWidth);
        }

        /// <summary>
        /// Reads the shape from SupportPlate.Section, so SupportPlate and its Section must be
        /// non-null.
        /// </summary>
        double GetExtraWidthForHSSColumns(SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, double ExtraWidth)
        {
            return GetExtraWidthForHSSColumns(SupportPlate.Section.Shape, ExtraWidth);
        }

        /// <summary>
        /// Distance S1 computed by the specification from plate length, vertical spacing, vertical
        /// edge distance, row count and support shape. Only the shape is converted; every other
        /// value goes through unchanged.
        /// </summary>
        private double GetS1(
            double plateLength, double spaV, double leV, int nrow,
            ConnectionDesignFramework.Database.SectionShapes supportShape,
            double ExtraWidth)
        {
            return m_seismicSpecifications.GetS1(plateLength, spaV, leV, nrow, GetConvertedSectionShapes(supportShape), ExtraWidth);
        }

        /// <summary>
        /// Reads L, SpaV, LeV and nrow from Plate and the shape from SupportPlate, then calls the
        /// scalar overload above.
        /// </summary>
        private double GetS1(
            SteelFrameConnectionElements.Plates.TGenericPlate Plate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
            double ExtraWidth)
        {
            return GetS1(Plate.L, Plate.SpaV, Plate.LeV, Plate.nrow, SupportPlate.Section.Shape, ExtraWidth);
        }

        /// <summary>
        /// First length ratio from the specification. The support shape is converted, and its depth
        /// goes in as supportD next to the flange plate layout, S3 and the beam span.
        /// </summary>
        private double GetLengthRatio1(
                ConnectionDesignFramework.Database.SectionShapes supportShape, double supportD,
                double plateL,
                double plateSpaV,
                double plateLev,
                int plateNrow, double S3,
                double LengthBetweenSupports,
                double ExtraWidth)
        {
            return m_seismicSpecifications.GetLengthRatio1(GetConvertedSectionShapes(supportShape),
                supportD, plateL, plateSpaV, plateLev, plateNrow, S3,
                LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        /// Takes the support depth from SupportPlate.Section.d and the plate layout from
        /// FlangePlate. Both plates and the support section must be non-null.
        /// </summary>
        private double GetLengthRatio1(
                SteelFrameConnectionElements.Plates.TGenericPlate FlangePlate,
                SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
                double S3, double LengthBetweenSupports,
                double ExtraWidth)
        {
            return GetLengthRatio1(
                SupportPlate.Section.Shape, SupportPlate.Section.d,
                FlangePlate.L,
                FlangePlate.SpaV,
                FlangePlate.LeV,
                FlangePlate.nrow,
                S3, LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        /// Second length ratio. It takes the same inputs as GetLengthRatio1 and goes to a different
        /// specification method.
        /// </summary>
        private double GetLengthRatio2(
            ConnectionDesignFramework.Database.SectionShapes supportShape,
            double SupportD,
            double plateLength,
            double plateSpaV,
            double plateLeV, 
            int plateNrow,
            double S3,
            double LengthBetweenSupports,
            double ExtraWidth)
        {
            return m_seismicSpecifications.GetLengthRatio2(GetConvertedSectionShapes(supportShape), SupportD, plateLength, plateSpaV, plateLeV,
                plateNrow, S3, LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        /// Third length ratio, with the same argument list as the other two ratios.
        /// </summary>
        private double GetLengthRatio3(
            ConnectionDesignFramework.Database.SectionShapes supportShape, 
            double supportD,
            double plateL,
            double plateSpaV,
            double plateLeV,
            int plateNrow,
            double S3,
            double LengthBetweenSupports,
            double ExtraWidth)
        {
            return m_seismicSpecifications.GetLengthRatio3( GetConvertedSectionShapes(supportShape),
                supportD, plateL, plateSpaV, plateLeV, plateNrow, S3, LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        /// Tension strength Tn from the specification, using beam Fu, setback and flange thickness
        /// plus the thickness, length, spacing, edge distance, Fu and rows of the top and bottom
        /// flange plates.
        /// </summary>
        private double GetTn(
            ConnectionDesignFramework.Database.SectionShapes supportShape,
            double beamFu,
            double beamSetback, double beamtf,
            double topPlateTp,
            double topPlateL,
            double topPlateSpaV,
            double topPlateLeV,
            double topPlateFu,
            int topNrow,
            double bottomPlateTp, double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, double bottomPlateFu, int bottomNrow,
            double S3,
            double ExtraWidth)
        {
            return m_seismicSpecifications.GetTn(GetConvertedSectionShapes(supportShape), beamFu, beamSetback, beamtf, topPlateTp, topPlateL,
                topPlateSpaV, topPlateLeV, topPlateFu, topNrow, bottomPlateTp, bottomPlateL, bottomPlateSpaV, bottomPlateLeV, bottomPlateFu, bottomNrow, S3, ExtraWidth);
        }

        /// <summary>
        /// Beam Fu comes from BeamPlate.Material and beam tf from BeamPlate.Section. The support
        /// shape comes from SupportPlate, and each flange plate supplies its own six values.
        /// </summary>
        private double GetTn(
            SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate TopFlangePlate,
            SteelFrameConnectionElements.Plates.TGenericPlate BottomFlangePlate,
            double S3,
            double ExtraWidth)
        {
            return GetTn(
                SupportPlate.Section.Shape,
                BeamPlate.Material.Fu,
                BeamPlate.Setback, BeamPlate.Section.tf,
                TopFlangePlate.tp,
                TopFlangePlate.L,
                TopFlangePlate.SpaV,
                TopFlangePlate.LeV,
                TopFlangePlate.Material.Fu,
                TopFlangePlate.nrow,
                BottomFlangePlate.tp,
                BottomFlangePlate.L,
                BottomFlangePlate.SpaV,
                BottomFlangePlate.LeV,
                BottomFlangePlate.Material.Fu,
                BottomFlangePlate.nrow,
                S3, ExtraWidth);
        }

        /// <summary>
        /// Unpacks Fy and Fu from the material and uses the scalar overload. The specification
        /// gives the peak connection strength factor Cpr from those two stresses.
        /// </summary>
        private double SeismicPeakConnectionStrengthCpr(ConnectionDesignFramework.Database.Material Material)
        {
            return SeismicPeakConnectionStrengthCpr(Material.Fy, Material.Fu);
        }

        private double SeismicPeakConnectionStrengthCpr(double MaterialFy, double MaterialFu)
        {
            return m_seismicSpecifications.SeismicPeakConnectionStrengthCpr(MaterialFy, MaterialFu);
        }

        /// <summary>
        /// Block shear on the inside path. Rt and Ry are passed so the specification can apply
        /// expected strength factors, and ConnectorNumber is forwarded as given.
        /// </summary>
        private double SeismicBlockShearInside(double Ant, double Agv, double Anv, double Ubs, double Fu, double Fy, double Rt, double Ry, int ConnectorNumber)
        {
            return m_seismicSpecifications.SeismicBlockShearInside(Ant, Agv, Anv, Ubs, Fu, Fy, Rt, Ry, ConnectorNumber);
        }

        /// <summary>
        /// Outside block shear path. It takes the same arguments as the inside version and calls
        /// the specification's outside method.
        /// </summary>
        private double SeismicBlockShearOutside(double Ant, double Agv, double Anv, double Ubs, double Fu, double Fy, double Rt, double Ry, int ConnectorNumber)
        {
            return m_seismicSpecifications.SeismicBlockShearOutside(Ant, Agv, Anv, Ubs, Fu, Fy, Rt, Ry, ConnectorNumber);
        }

        /// <summary>
        /// Uses the top flange thickness tfTop, so for an unsymmetric section the top flange
        /// governs the reduced section modulus.
        /// </summary>
        double PlasticModulusAtRBS(SectionIInfo Section, double RBSc)
        {
            return PlasticModulusAtRBS(Section.Zxx, Section.tfTop, Section.d, RBSc);
        }

        /// <summary>
        /// The specification computes the plastic modulus at the reduced beam section from full
        /// Zxx, flange thickness, depth and the cut depth RBSc.
        /// </summary>
        double PlasticModulusAtRBS(double Zxx, double tf, double d, double RBSc)
        {
            return m_seismicSpecifications.PlasticModulusAtRBS(Zxx, tf, d, RBSc);
        }

        /// <summary>
        /// Effective flexural modulus Ze. A null Bolt gives a bolt diameter of 0 instead of an
        /// exception. Connection type, hole type and slot direction are converted, and the
        /// symmetric flange flag comes from the section.
        /// </summary>
        double GetBeamFlexuralZe(
            ConnectionDesignFramework.Database.Bolt Bolt,
            SectionIInfo Section,
            double RBSc,
            SteelFrameConnectionElements.ConnectionTypes PlateType,
            SteelFrameConnectionElements.HoleTypes HoleType,
            int Ncol,
            SteelFrameConnectionElements.SlotDirection VertSlot,
            bool HasDogBone)
        {
            return m_seismicSpecifications.GetBeamFlexuralZe(
                Bolt?.Diameter ?? 0, 
                Section.d, Section.bfTop, Section.tfTop, 
                Section.Zxx, RBSc,
                GetConvertedConnectionType(PlateType),
                GetConvertedHoleTypes(HoleType),
                Ncol,
                GetConvertedSlotDirection(VertSlot),
                Section.SymmetricFlanges,
                HasDogBone);
        }

        /// <summary>
        /// Takes the dog bone state and RBSc from Plate.DogBone, so Plate.DogBone must be non-null.
        /// </summary>
        double GetBeamFlexuralZe(
            SteelFrameConnectionElements.Plates.TGenericPlate Plate,
            SectionIInfo Section)
        {
            return GetBeamFlexuralZe(
                Plate.Bolt,
                Section, 
                Plate.DogBone.RBSc,
                Plate.PlateType,
                Plate.HoleType,
                Plate.ncol,
                Plate.VertSlot,
                Plate.DogBone.HasDogBone());
        }

        /// <summary>
        /// Uses the caller's dog bone flag and RBSc in place of Plate.DogBone. Bolt, plate type,
        /// hole type, column count and slot direction still come from Plate.
        /// </summary>
        double GetBeamFlexuralZe(
            SteelFrameConnectionElements.Plates.TGenericPlate Plate,
            SectionIInfo Section, bool hasDogBone, double rBSc)
        {
            return GetBeamFlexuralZe(
                Plate.Bolt,
                Section,
                rBSc,
                Plate.PlateType,
                Plate.HoleType,
                Plate.ncol,
                Plate.VertSlot,
                hasDogBone);
        }

        /// <summary>
        /// The text shown is the seismic specification's own Description.
        /// </summary>
        public override string Description => m_seismicSpecifications.Description;
        /// <summary>
        /// Read only. The text comes straight from the seismic specification each time it is read.
        /// </summary>
        public string SeismicPrequalificationDescription
        {
            get => m_seismicSpecifications.SeismicPrequalificationDescription;
        }

        /// <summary>
        /// Resistance factor for compression buckling in seismic checks. EEPWebCompressionBuckling
        /// uses it in place of the general factor.
        /// </summary>
        protected double GetPhiCompressionBucklingSeismic()
        {
            return m_seismicSpecifications.GetPhiCompressionBucklingSeismic();
        }

        /// <summary>
        /// Shear yielding resistance factor taken from the seismic specification.
        /// </summary>
        protected double GetPhiShearYielding()
        {
            return m_seismicSpecifications.GetPhiShearYielding();
        }

        /// <summary>
        /// These four overrides have empty bodies and do not call base, so any reference setting
        /// the base versions would make does not happen for the seismic code.
        /// </summary>
        protected override void SetEEPlateBearingTearOutReference()
        {
            //Intentionally left blank
        }

        protected override void SetEEPlateColumnFlexuralYielding()
        {
            //Intentionally left blank
        }

        protected override void SetEEPlateShearYieldingReference()
        {
            //Intentionally left blank
        }

        protected override void SetEEPlateFlexuralYieldingReference()
        {
            //Intentionally left blank
        }

        /// <summary>
        /// The weld groups and general specification go to the base constructor first. The seismic
        /// specification is stored after that, so base constructor code cannot reach
        /// m_seismicSpecifications.
        /// </summary>
        public TDesignCodeAISCSeismic(WeldGroupList WeldGroupList,
            AISCSpecifications.AISC360.SpecificationAISC specifications,
            AISCSpecifications.AISC341.SpecificationAISCSeismic seismicSpecifications) : base(WeldGroupList, specifications)
        {
            m_seismicSpecifications = seismicSpecifications;
        }
        /// <summary>
        /// The getter reads from the specification. The setter writes to the specification and then
        /// to the base Factors, so seismic and general checks see the same factor set.
        /// </summary>
        public AISCSpecifications.AISC341.AISCSeismicFactors SeismicFactors
        {
            get => m_seismicSpecifications.SeismicFactors;
            set
            {
                m_seismicSpecifications.SeismicFactors = value;
                // Without this line, base class checks that read Factors would keep the old
                // factors while seismic checks used the new ones.
                Factors = value;
            }
        }

        /// <summary>
        ///     AISC 341-16 E3.6h
        ///     The limiting width-thickness ratio and height - thickness ratio shall be determined from
        ///     AISC 360, Section B4.1 Table B4.1b Cases 10 and 17, respectively.
        /// </summary>
        /// <returns></returns>
        public override double EEPWebCompressionBuckling(double MaterialFy, double MaterialE, double Thickness, double SectionT, ConnectionDesignFramework.Database.SectionShapes SectionShape, bool ColumnEnd)
        {
            // Uses the base WebCompressionBuckling routine with the seismic buckling resistance
            // factor, so the result follows the general formula scaled by the seismic phi.
            return WebCompressionBuckling(GetPhiCompressionBucklingSeismic(), MaterialFy, MaterialE, Thickness, SectionT, SectionShape, ColumnEnd);
        }

        /// <summary>
        ///     AISC 360-10 J10.1
        /// </summary>
        /// <returns></returns>
        public override double GetEEPColumnFlangeThickness(double MaterialFy, double SupportSectionBf,
            double BeamSectionTf,
            double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4,
            double RequiredMoment, double Lev, bool IsColumnEnd, EPSeismicBoltConfiguration BoltConfiguration,
            double ColumnStiffenerThickness)
        {
            // The call goes to the general specification's end plate column flange method on the
            // seismic specification object. Only the bolt configuration enum is converted.
            return m_seismicSpecifications.GetEEPColumnFlangeThickness(MaterialFy, SupportSectionBf, BeamSectionTf, SpaH, SpaV,
                Pfo, Pfi, h0, h1, h2, h3, h4, RequiredMoment, Lev, IsColumnEnd, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration), ColumnStiffenerThickness);
        }

        /// <summary>
        ///     AISC 360-10 J10.1
        /// </summary>
        /// <returns></returns>
        public override double GetEEPColumnFlangeThickness(double MaterialFy, double SupportSectionBf,
            double BeamSectionTf,
            double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4,
            double RequiredMoment, double Lev, bool IsColumnEnd, EPSeismicBoltConfiguration BoltConfiguration)
        {
            // Forwards with a column stiffener thickness of 0, the unstiffened case of the
            // overload above.
            return GetEEPColumnFlangeThickness(MaterialFy, SupportSectionBf, BeamSectionTf, SpaH, SpaV,
                Pfo, Pfi, h0, h1, h2, h3, h4, RequiredMoment, Lev, IsColumnEnd, BoltConfiguration, 0);

        }

        /// <summary>
        ///     AISC 360-10 J10.1
        /// </summary>
        /// <returns></returns>
        public override double GetEEPColumnFlexuralYielding(double Mn)
        {
            // Calls the general specification's method on the seismic specification object, as the
            // end plate overrides above do.
            return m_seismicSpecifications.GetEEPColumnFlexuralYielding(Mn);
        }

        /// <summary>
        ///     AISC 360-10 J10.1 - Equation J10-20 (Nominal moment)
        /// </summary>
        /// <returns></returns>
        public override double GetEEPColumnFlexuralYieldingNominal(double MaterialFy, double SupportSectionBf, double SupportSectionTf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double Lev, double ColumnStiffenerThickness, bool IsColumnEnd, EPSeismicBoltConfiguration BoltConfiguration)
        {
            // Nominal column flange flexural yielding. All geometry is forwarded unchanged; only
            // the bolt configuration enum is converted.
            return m_seismicSpecifications.GetEEPColumnFlexuralYieldingNominal(MaterialFy, SupportSectionBf, SupportSectionTf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0,
                h1, h2, h3, h4, Lev, ColumnStiffenerThickness, IsColumnEnd, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration));
        }

        /// <summary>
        ///     AISC 360-10 J10.2
        /// </summary>
        public override double GetEEPlateFlexuralYielding(double Mn)
        {
            // Design end plate flexural yielding from the nominal moment Mn, computed by the
            // seismic specification.
            return m_seismicSpecifications.GetEEPlateFlexuralYielding(Mn);
        }

        /// <summary>
        ///     AISC 360-10 J10.2
        /// </summary>
        /// <returns></returns>
        public override double GetEEPlateFlexuralYieldingNominal(double MaterialFy, double Width, double Thickness, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, EPSeismicBoltConfiguration BoltConfiguration, bool Stiffened)
        {
            // Nominal end plate flexural yielding from plate width, thickness, bolt spacing and
            // distances h0 to h4. Stiffened selects the stiffened form, and only the bolt
            // configuration is converted.
            return m_seismicSpecifications.GetEEPlateFlexuralYieldingNominal(MaterialFy, Width, Thickness, SpaH, SpaV, Pfo, Pfi, Lev, h0, h1, h2, h3, h4,
                GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration), Stiffened);
        }

        /// <summary>
        ///     ANSI/AISC 341 E3.3a.1 (b)
        /// </summary>
        /// <returns></returns>
        public double BoltedBraceBlockShearSeismic(SteelFrameConnectionElements.Plates.TGenericPlate Plate, int ConnectorNumber)
        {
            double returnValue;
            double AntInside;
            double AntOutside;
            double AgvInside;
            double AgvOutside;
            double AnvInside;
            double AnvOutside;
            double Fu;
            double Fy;
            double Rt;
            double Ry;

            // Fills all six areas in one call: net tension, gross shear and net shear, each for
            // the inside and the outside path. Each case below picks one set or both.
            CalculateBraceBlockShearParameters(Plate, out AntInside, out AntOutside, out AgvInside, out AgvOutside, out AnvInside, out AnvOutside);

            // Fu, Fy, Rt and Ry all come from the plate material, and the same four go to every
            // block shear call in the switch. Ubs is fixed at 1 in every case.
            Fu = Plate.Material.Fu;
            Fy = Plate.Material.Fy;
            Rt = Plate.Material.Rt;
            Ry = Plate.Material.Ry;

            switch (Plate.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.C:
                    //ANSI / AISC 341 E3.3a.1(b)(2) Wing plates for C and I braces
                    if (Plate.nrow < 2)
                    {
                        // ANSI/AISC 360 J4.3(b)
                        returnValue = SeismicBlockShear(AntOutside, AgvOutside, AnvOutside, 1, Fu, Fy, Rt, Ry, ConnectorNumber);
                    }
                    else
                    {
                        // Both paths use the same Ubs of 1 and the same material factors and
                        // connector number, so the two sides differ only in their areas.
                        returnValue = MinimumBlockShearRupture(
                            SeismicBlockShearInside(AntInside, AgvInside, AnvInside, 1, Fu, Fy, Rt, Ry, ConnectorNumber),
                            SeismicBlockShearOutside(AntOutside, AgvOutside, AnvOutside, 1, Fu, Fy, Rt, Ry, ConnectorNumber));
                    }
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                case ConnectionDesignFramework.Database.SectionShapes.HSSSquare:
                    //ANSI / AISC 341 E3.3a.1(b)(1) Gusset plate
                    // ANSI/AISC 360 J4.3(b)
                    returnValue = SeismicBlockShear(AntInside, AgvInside, AnvInside, 1, Fu, Fy, Rt, Ry, ConnectorNumber);
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.T:
                    // T sections use only the outside path, regardless of row count.
                    returnValue = SeismicBlockShear(AntOutside, AgvOutside, AnvOutside, 1, Fu, Fy, Rt, Ry, ConnectorNumber);
                    break;
                default:
                    // Shapes not listed above, rectangular HSS included, get a block shear
                    // strength of 0.
                    returnValue = 0;
                    break;
            }

            return returnValue;
        }
        /// <summary>
        ///     Flexural strength of the beam full section at the column face based on Limit Sate LSF1
        /// </summary>
        /// <returns></returns>
        public double MomentFailBeamFlange(
            ConnectionDesignFramework.Database.SectionShapes supportShape, double supportD,
            double beamD, double beamTf, double beamZxx, double beamFu, double boltDiameter,
            double topPlateL, double topPlateSpaV, double topPlateLeV, int topPlateNrow,
            double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, int bottomPlateNrow,
            double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            // Limit state for the full beam section at the column face. The support shape is
            // converted, and the beam and top and bottom flange plate data go to the specification
            // unchanged.
            return m_seismicSpecifications.MomentFailBeamFlange(GetConvertedSectionShapes(supportShape), supportD,
                beamD, beamTf, beamZxx, beamFu, boltDiameter,
                topPlateL, topPlateSpaV, topPlateLeV, topPlateNrow, 
                bottomPlateL, bottomPlateSpaV, bottomPlateLeV, bottomPlateNrow, 
                S3, LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        ///     Flexural strength of the Beam flanges based on Limit state LS2
        /// </summary>
        /// <returns></returns>
        public double MomentFailBoltHoles(ConnectionDesignFramework.Database.SectionShapes supportShape, double supportD,
            double beamD,
            double beamFu,
            double beamSetback, double beamTf,
            double topPlateTp,
            double topPlateL, double topPlateSpaV, double topPlateLeV, double topPlateFu, int topPlateNrow,
            double bottomPlateTp,
            double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, double bottomPlateFu, int bottomPlateNrow,
            double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            // Flexural strength of the beam flanges at the bolt holes. It adds beam Fu, setback
            // and the plate thicknesses and Fu values to the flange plate layout.
            return m_seismicSpecifications.MomentFailBoltHoles(
                GetConvertedSectionShapes(supportShape),
                supportD,
                beamD,
                beamFu,
                beamSetback, beamTf,
                topPlateTp,
                topPlateL, topPlateSpaV, topPlateLeV, topPlateFu, topPlateNrow,
                bottomPlateTp,
                bottomPlateL, bottomPlateSpaV, bottomPlateLeV, bottomPlateFu, bottomPlateNrow,
                S3, LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        ///     Beam flanges strength based on the Limit state LS3
        /// </summary>
        /// <returns></returns>
        public double MomentFailBolts(ConnectionDesignFramework.Database.Bolt bolt, ConnectionDesignFramework.Database.SectionShapes supportShape, double supportD,
            double beamD,
            double topPlateL, double topPlateSpaV, double topPlateLeV, int topPlateNrow,
            double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, int bottomPlateNrow,
            double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            // Bolt grade and thread condition are converted and the bolt area passed. bolt is
            // dereferenced with no null check, so it must be non-null here.
            return m_seismicSpecifications.MomentFailBolts(GetConvertedBoltGrade(bolt.Grade), GetConvertedBoltThreads(bolt.Threads),
                bolt.Area, GetConvertedSectionShapes(supportShape), supportD, beamD, 
                topPlateL, topPlateSpaV, topPlateLeV, topPlateNrow, bottomPlateL, 
                bottomPlateSpaV, bottomPlateLeV, bottomPlateNrow, S3, LengthBetweenSupports,
                ExtraWidth);
        }

        /// <summary>
        ///     Flexural strength of the Flange Plate based on the Limit state LS4
        /// </summary>
        /// <returns></returns>
        public double MomentFailFlangePlate(
            ConnectionDesignFramework.Database.SectionShapes supportShape, double supportD, double beamD,
            double boltDiameter,
            SteelFrameConnectionElements.HoleTypes plateHoleType, SteelFrameConnectionElements.SlotDirection plateSlotDirection,
            double plateTp,
            double plateLength, double plateWidth,
            double plateSpaV, double plateLeV, double plateFu, int plateNrow,
            double S3, double LengthBetweenSupports,
            double ExtraWidth)
        {
            // Flexural strength of one flange plate. The hole type and slot direction go through
            // the converters along with the support shape.
            return m_seismicSpecifications.MomentFailFlangePlate(
                GetConvertedSectionShapes(supportShape), supportD, beamD,
                boltDiameter, GetConvertedHoleTypes(plateHoleType), GetConvertedSlotDirection(plateSlotDirection),
                plateTp, plateLength, plateWidth, plateSpaV, plateLeV, plateFu, plateNrow,
                S3, LengthBetweenSupports, ExtraWidth);
        }

        /// <summary>
        /// Uses only BeamPlate.PlateType from the plate.
        /// </summary>
        public double SeismicMaximumBeamFlangeThickness(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, MomentFrameType SeismicLoadingResistingSystem)
        {
            return SeismicMaximumBeamFlangeThickness(BeamPlate.PlateType, SeismicLoadingResistingSystem);
        }

        /// <summary>
        ///     ANSI/AISC 358-14 Table 2.3
        /// </summary>
        /// <returns></returns>
        public double SeismicMaximumBeamFlangeThickness(SteelFrameConnectionElements.ConnectionTypes PlateType, MomentFrameType SeismicLoadingResistingSystem)
        {
            // Table lookup keyed by the converted connection type and the converted moment frame
            // type.
            return m_seismicSpecifications.SeismicMaximumBeamFlangeThickness(GetConvertedConnectionType(PlateType), GetConvertedMomentFrameType(SeismicLoadingResistingSystem));
        }

        /// <summary>
        /// Reads only the plate type and passes it on with the frame type.
        /// </summary>
        public int SeismicMinimumSpanToDepthRatio(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, MomentFrameType SeismicLoadingResistingSystem)
        {
            return SeismicMinimumSpanToDepthRatio(BeamPlate.PlateType, SeismicLoadingResistingSystem);
        }

        /// <summary>
        ///     ANSI/AISC 358-14 Table 2.3
        /// </summary>
        /// <returns></returns>
        public int SeismicMinimumSpanToDepthRatio(SteelFrameConnectionElements.ConnectionTypes BeamPlateType, MomentFrameType SeismicLoadingResistingSystem)
        {
            // Minimum span to depth ratio as an integer, from the converted connection and frame
            // types.
            return m_seismicSpecifications.SeismicMinimumSpanToDepthRatio(GetConvertedConnectionType(BeamPlateType), GetConvertedMomentFrameType(SeismicLoadingResistingSystem));
        }

        /// <summary>
        ///     ANSI/AISC 358-14 8.4a
        /// </summary>
        /// <returns></returns>
        public double SeismicFlangPlateThickness(double TopFlangePlateWidth, double BottomFlangePlateThickness,
            double SupportSectionWidth, double BeamSectionD, double TopFlangePlateFy, double Mf, double Cy,
            SteelFrameConnectionElements.ConnectionTypes BeamPlateType, ConnectionDesignFramework.Database.SectionShapes SupportSectionShape)
        {
            // Flange plate thickness from the specification. The top plate width and Fy, the
            // bottom plate thickness, support width, beam depth, Mf and Cy go through as given;
            // the connection type and support shape are converted.
            return m_seismicSpecifications.SeismicFlangPlateThickness(TopFlangePlateWidth, 
                BottomFlangePlateThickness, SupportSectionWidth, BeamSectionD, 
                TopFlangePlateFy, Mf, Cy, 
                GetConvertedConnectionType(BeamPlateType), GetConvertedSectionShapes(SupportSectionShape));
        }

        /// <summary>
        ///     ANSI/AISC 341-10 E3.6e
        /// </summary>
        /// <returns></returns>
        public int SeismicMinWeldSize(SteelFrameConnectionElements.Plates.TGenericPlate FlangePlate,
            SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, SectionIInfo BeamSection, double WeldLength,
            RSeismicParametersValues SeismicDesignValues)
        {
            // The four argument SeismicMf uses connector type None and the beam plate's own dog
            // bone data, then the probable maximum moment at the face and the flange plate weld
            // strength give the weld size.
            var Mf = SeismicMf(BeamPlate, SupportPlate, BeamSection, SeismicDesignValues);
            // FlangePlate.Weld must be non-null, since its Fexx is read here.
            return SeismicMinWeldSize(Mf, WeldLength, FlangePlate.Weld.Fexx);
        }

        /// <summary>
        ///     ANSI/AISC 341-10 E3.6e
        /// </summary>
        /// <returns></returns>
        public int SeismicMinWeldSize(double Mf, double WeldLength, double FlangePlateWeldFexx)
        {
            // The minimum weld size is an integer, computed by the specification from Mf, the weld
            // length and the weld metal strength.
            return m_seismicSpecifications.SeismicMinWeldSize(Mf, WeldLength, FlangePlateWeldFexx);
        }

        /// <summary>
        ///     AISC 341-10 E3.3c(a).
        ///     Seismic design bearing strength using LRFD
        /// </summary>
        /// <returns></returns>
        public double SeismicBearing(SteelFrameConnectionElements.Plates.TGenericPlate BoltedPlate, bool HoleDef)
        {
            // Divides the base Bearing result by PhiOmega. Example: a Bearing of 90 with PhiOmega
            // 0.75 gives 120.
            return Bearing(BoltedPlate, HoleDef) / PhiOmega;
        }

        /// <summary>
        ///     AISC 341-10 E3.3c(a).
        ///     Seismic design bearing strength using LRFD
        /// </summary>
        /// <returns></returns>
        public double SeismicBearing(double boltDiameter, SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection slotDirection,
            double leV, double spaV, int nRow, int nCol, double tp, double Fu, bool HoleDef)
        {
            // Scalar form handled wholly by the specification. Hole type and slot direction are
            // converted, and HoleDef goes through as given.
            return m_seismicSpecifications.SeismicBearing(boltDiameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(slotDirection), leV, spaV, nRow, nCol, tp,
                Fu, HoleDef);
        }

        public double SeismicCy(ConnectionDesignFramework.Database.Bolt bolt, SteelFrameConnectionElements.ConnectionTypes connectionType, SteelFrameConnectionElements.HoleTypes holeType, SteelFrameConnectionElements.SlotDirection slotDirection, int Ncol, double RBSc, double Fy, double Fu, bool hasDogBone, double depth, double bfTop, double tfTop, double Zxx, double SxxTop, double SxxBot, bool symmetricFlanges)
        {
            // Only reorders the arguments into the third overload's order. Nothing is computed
            // here.
            return SeismicCy(bolt, depth, bfTop, tfTop, Zxx, SxxTop, SxxBot, symmetricFlanges, Fy, Fu, RBSc, connectionType, holeType, Ncol, slotDirection, hasDogBone);
        }

        public double SeismicCy(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SectionIInfo Section, bool hasDogBone, double rBSc)
        {
            // Material Fy and Fu come from BeamPlate, geometry from Section, and the dog bone
            // values from the caller, not from BeamPlate.DogBone.
            return SeismicCy(BeamPlate.Bolt, BeamPlate.PlateType, BeamPlate.HoleType, BeamPlate.VertSlot, BeamPlate.ncol, rBSc, BeamPlate.Material.Fy, BeamPlate.Material.Fu, hasDogBone, Section.d, Section.bfTop, Section.tfTop, Section.Zxx, Section.SxxTop, Section.SxxBot, Section.SymmetricFlanges);
        }

        public double SeismicCy(ConnectionDesignFramework.Database.Bolt Bolt, double depth, double bfTop, double tfTop, double Zxx, double SxxTop, double SxxBot, bool symmetricFlanges, double Fy, double Fu, double RBSc, SteelFrameConnectionElements.ConnectionTypes PlateType, SteelFrameConnectionElements.HoleTypes HoleType, int Ncol, SteelFrameConnectionElements.SlotDirection VertSlot, bool HasDogBone)
        {
            // The larger of SxxTop and SxxBot goes to the specification; for example SxxTop 100
            // and SxxBot 120 pass 120. Bolt.Diameter is read with no null check, unlike the Mpr
            // overloads.
            return m_seismicSpecifications.SeismicCy(Bolt.Diameter, depth, bfTop, tfTop, Zxx, Math.Max(SxxTop, SxxBot), GetConvertedConnectionType(PlateType), GetConvertedHoleTypes(HoleType), GetConvertedSlotDirection(VertSlot), Ncol, RBSc, Fy, Fu, HasDogBone, symmetricFlanges);
        }

        public double SeismicMc(ConnectionDesignFramework.Database.Bolt bolt,
            SteelFrameConnectionElements.ConnectionTypes beamConnectionType,
            SteelFrameConnectionElements.HoleTypes beamHoleType,
            SteelFrameConnectionElements.SlotDirection beamSlotDirection,
            double beamFy, double beamFu, double beamRy, double RBSc, int Ncol,
            bool hasDogBone,
            double depth, double bfTop, double tfTop, double Zxx, bool symmetricFlanges,
            RSeismicParametersValues SeismicDesignValues, MomentFrameType frameType)
        {
             
            // Gets the probable maximum moment with the frame type, so the frame type sets Mpr
            // here.
            var Mpr = SeismicMpr(bolt,
                depth, bfTop, tfTop, Zxx, symmetricFlanges,
                beamFy, beamFu, beamRy, RBSc, beamConnectionType, beamHoleType, Ncol,
                beamSlotDirection, hasDogBone, frameType);
            // The hinge shear Vp comes from Mpr, the span, the hinge distance and the gravity
            // shear at the hinge.
            var Vp = SeismicVp(Mpr, SeismicDesignValues.LengthBetweenSupports,
                SeismicDesignValues.HingeLocationDistance,
                SeismicDesignValues.GravityPlasticHingeShear);
            // Projects the hinge moment to the column face by adding Vp times the hinge distance.
            // Example: Mpr 5000, Vp 40 and HingeLocationDistance 10 give 5400.
            return Mpr + Vp * SeismicDesignValues.HingeLocationDistance;
        }

        public double SeismicMc(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
            SectionIInfo Section, RSeismicParametersValues SeismicDesignValues, bool hasDogBone, double RBSc, MomentFrameType frameType)
        {
            // The dog bone values and frame type from the caller feed both Mpr and Vp, so both
            // terms of the sum describe the same beam.
            var Mpr = SeismicMpr(BeamPlate, Section, hasDogBone, RBSc, frameType);
            var Vp = SeismicVp(BeamPlate, Section,
                SeismicDesignValues, hasDogBone, RBSc, frameType);
            return Mpr + Vp * SeismicDesignValues.HingeLocationDistance;
        }

        /// <summary>
        ///     ANSI/AISC 341-10 E3.6b Equation E3-2
        /// </summary>
        public double SeismicMf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
            SectionIInfo BeamSection, RSeismicParametersValues SeismicDesignValues)
        {
            // Calls the fuller overload with connector type None.
            return SeismicMf(BeamPlate, SupportPlate, BeamSection, SeismicDesignValues,
                SteelFrameConnectionElements.MomentConnectorTypes.None);
        }

        /// <summary>
        ///     ANSI/AISC 341-10 E3.6b Equation E3-2
        /// </summary>
        public double SeismicMf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
            SectionIInfo BeamSection, RSeismicParametersValues SeismicDesignValues, bool hasDogBone, double rBSc, MomentFrameType frameType)
        {
            // Connector type None with the caller's dog bone values and frame type.
            return SeismicMf(BeamPlate, SupportPlate, BeamSection, SeismicDesignValues,
                SteelFrameConnectionElements.MomentConnectorTypes.None, hasDogBone, rBSc, frameType);
        }

        public double SeismicMf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate,
            SectionIInfo BeamSection, RSeismicParametersValues SeismicDesignValues,
            SteelFrameConnectionElements.MomentConnectorTypes ConnectorType)
        {
            // Mpr and Vp here use BeamPlate.DogBone, and that Mpr overload passes no frame type.
            // The support depth comes from SupportPlate.Section.d.
            return SeismicMf(SeismicMpr(BeamPlate, BeamSection),
                SeismicVp(BeamPlate, BeamSection, SeismicDesignValues),
                SupportPlate.Section.d, SeismicDesignValues.HingeLocationDistance, ConnectorType);
        }

        public double SeismicMf(RSeismicParametersValues SeismicDesignValues,
            SteelFrameConnectionElements.MomentConnectorTypes ConnectorType,
            ConnectionDesignFramework.Database.Bolt bolt, double depth, double bfTop, double tfTop, double Zxx, bool symmetricFlanges,
            SteelFrameConnectionElements.ConnectionTypes beamPlateType, SteelFrameConnectionElements.HoleTypes beamHoleType,
            SteelFrameConnectionElements.SlotDirection beamVertSlot, double beamFy, double beamFu, double beamRy, double RBSc, double supportD,
            int Ncol, bool HasDogBone, MomentFrameType frameType)
        {
            // Computes Mpr and then Vp in that order, because Vp needs Mpr.
            var Mpr = SeismicMpr(bolt, depth, bfTop, tfTop, Zxx, symmetricFlanges,
                beamFy, beamFu, beamRy, RBSc, beamPlateType, beamHoleType, Ncol,
                beamVertSlot, HasDogBone, frameType);
            var Vp = SeismicVp(Mpr, SeismicDesignValues.LengthBetweenSupports,
                SeismicDesignValues.HingeLocationDistance,
                SeismicDesignValues.GravityPlasticHingeShear);
            // The final formula is in the specification and uses the support depth and connector
            // type next to Mpr, Vp and the hinge distance.
            return SeismicMf(Mpr, Vp, supportD, SeismicDesignValues.HingeLocationDistance, ConnectorType);
        }

        public double SeismicMf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, SectionIInfo BeamSection,
            RSeismicParametersValues SeismicDesignValues,
            SteelFrameConnectionElements.MomentConnectorTypes ConnectorType,
            bool hasDogBone, double rBSc, MomentFrameType frameType)
        {
            // Mpr and Vp both take the caller's dog bone flag, RBSc and frame type, and the
            // connector type is passed on to the final formula.
            return SeismicMf(SeismicMpr(BeamPlate, BeamSection, hasDogBone, rBSc, frameType),
                SeismicVp(BeamPlate, BeamSection, SeismicDesignValues, hasDogBone, rBSc, frameType),
                SupportPlate.Section.d, SeismicDesignValues.HingeLocationDistance, ConnectorType);
        }

        /// <summary>
        /// Limit state LSF.4, AISC181-23 Sect E3.6b
        /// </summary>
        public double SeismicMf(double Mpr, double Vp, double SupportDepth, double HingeLocationDistance, SteelFrameConnectionElements.MomentConnectorTypes ConnectorType)
        {
            // Every SeismicMf overload ends here. Only the connector type is converted before the
            // specification applies the face moment formula.
            return m_seismicSpecifications.SeismicMf(Mpr, Vp, SupportDepth, HingeLocationDistance, GetConvertedMomentConnectorTypes(ConnectorType));
        }

        public double SeismicMpr(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SectionIInfo Section) 
        {
            // Passes no frame type to the specification and takes RBSc and the dog bone flag from
            // BeamPlate.DogBone. A null bolt gives diameter 0.
            return m_seismicSpecifications.SeismicMpr(
                BeamPlate.Material.Fy, BeamPlate.Material.Fu, BeamPlate.Material.Ry,
                BeamPlate.Bolt?.Diameter ?? 0,
                Section.d, Section.bfTop, Section.tfTop, Section.Zxx, BeamPlate.DogBone.RBSc,
                GetConvertedConnectionType(BeamPlate.PlateType),
                GetConvertedHoleTypes(BeamPlate.HoleType), BeamPlate.ncol,
                GetConvertedSlotDirection(BeamPlate.VertSlot), Section.SymmetricFlanges,
                BeamPlate.DogBone.HasDogBone());
        }

        public double SeismicMpr(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SectionIInfo Section, bool hasDogBone, double rBSc, MomentFrameType frameType)
        {
            // Unpacks BeamPlate and Section into the scalar overload below, with the caller's dog
            // bone data.
            return SeismicMpr(BeamPlate.Bolt, Section.d, Section.bfTop, Section.tfTop, Section.Zxx, Section.SymmetricFlanges, BeamPlate.Material.Fy, BeamPlate.Material.Fu, BeamPlate.Material.Ry, rBSc, BeamPlate.PlateType, BeamPlate.HoleType, BeamPlate.ncol, BeamPlate.VertSlot, hasDogBone, frameType);
        }

        public double SeismicMpr(ConnectionDesignFramework.Database.Bolt Bolt, SectionIInfo Section, ConnectionDesignFramework.Database.Material Material, double RBSc,
            SteelFrameConnectionElements.ConnectionTypes PlateType,
                SteelFrameConnectionElements.HoleTypes HoleType, int Ncol,
                SteelFrameConnectionElements.SlotDirection VertSlot, bool HasDogBone, MomentFrameType frameType)
        {
            // Takes Fy, Fu and Ry from the given material instead of a plate.
            return SeismicMpr(Bolt, Section.d, Section.bfTop, Section.tfTop, Section.Zxx, Section.SymmetricFlanges, Material.Fy, Material.Fu, Material.Ry, RBSc, PlateType, HoleType, Ncol,
                VertSlot, HasDogBone, frameType);
        }

        public double SeismicMpr(ConnectionDesignFramework.Database.Bolt Bolt, double depth, double bfTop, double tfTop, double Zxx, bool symmetricFlanges, double Fy, double Fu, double Ry, double RBSc, SteelFrameConnectionElements.ConnectionTypes PlateType,
                SteelFrameConnectionElements.HoleTypes HoleType, int Ncol,
                SteelFrameConnectionElements.SlotDirection VertSlot, bool HasDogBone, MomentFrameType frameType)
        {
            // The converted frame type goes first, so this path can give a different Mpr than the
            // overload that omits it. A null bolt counts as diameter 0.
            return m_seismicSpecifications.SeismicMpr(GetConvertedMomentFrameType(frameType), Fy, Fu, Ry,
                Bolt?.Diameter ?? 0,
                depth, bfTop, tfTop, Zxx, RBSc,
                GetConvertedConnectionType(PlateType),
                GetConvertedHoleTypes(HoleType), Ncol,
                GetConvertedSlotDirection(VertSlot), symmetricFlanges,
                HasDogBone);
        }

        public double SeismicMprForDW(MomentFrameType frameType, double Fy, double Fu, double Ry, double Depth, double Tf, double Zxx, double RBSc, bool HasDogBone)
        {
            // Mpr in the form the specification uses for DW. It takes only material, depth, flange
            // thickness, Zxx and dog bone data, with no bolt or hole data.
            return m_seismicSpecifications.SeismicMprforDW(GetConvertedMomentFrameType(frameType), Fy, Fu, Ry, Depth, Tf, Zxx, RBSc, HasDogBone);
        }

        public double SeismicMEPMpr(ConnectionDesignFramework.Database.Bolt Bolt,
            SectionIInfo Section, double Fy, double Fu, double Ry, double RBSc, SteelFrameConnectionElements.ConnectionTypes PlateType,
                SteelFrameConnectionElements.HoleTypes HoleType, int Ncol,
                SteelFrameConnectionElements.SlotDirection VertSlot, bool HasDogBone)
        {
            // Mpr from the specification's extended end plate method. Fy, Fu and Ry are passed
            // separately, and no frame type is taken.
            return m_seismicSpecifications.SeismicMprMEP(Fy, Fu, Ry,
                Bolt?.Diameter ?? 0,
                Section.d, Section.bfTop, Section.tfTop, Section.Zxx, RBSc,
                GetConvertedConnectionType(PlateType),
                GetConvertedHoleTypes(HoleType), Ncol,
                GetConvertedSlotDirection(VertSlot), Section.SymmetricFlanges,
                HasDogBone);
        }

        public double SeismicMyf(RSeismicParametersValues SeismicDesignValues,
            SteelFrameConnectionElements.MomentConnectorTypes momentConnectorType,
            ConnectionDesignFramework.Database.Bolt bolt, double depth, double bfTop, double tfTop, double Zxx, double SxxTop, double SxxBot, bool symmetricFlanges,
            SteelFrameConnectionElements.ConnectionTypes beamConnectionType, SteelFrameConnectionElements.HoleTypes beamHoleType,
            SteelFrameConnectionElements.SlotDirection beamSlotDirection, double beamFy, double beamFu, double beamRy, double RBSc, double supportD,
            int Ncol, bool hasDogBone, MomentFrameType frameType)
        {
            // Cy is found first from the section moduli and hole layout. It does not depend on Mf.
            var Cy = SeismicCy(bolt, beamConnectionType, beamHoleType, beamSlotDirection,
                Ncol, RBSc, beamFy, beamFu, hasDogBone, depth, bfTop, tfTop, Zxx, 
                SxxTop, SxxBot, symmetricFlanges);

            // Mf goes through the Mpr, Vp and face moment chain with the same bolt, section and
            // dog bone inputs that Cy used.
            var Mf = SeismicMf(SeismicDesignValues, momentConnectorType,
                bolt, depth, bfTop, tfTop, Zxx, symmetricFlanges,
                beamConnectionType, beamHoleType,
                beamSlotDirection, beamFy, beamFu, beamRy, RBSc, supportD,
                Ncol, hasDogBone, frameType);

            // Both factors then go to the specification's yield moment formula.
            return SeismicMyf(Cy, Mf);
        }

        public double SeismicMyf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, SectionIInfo BeamSection,
            RSeismicParametersValues SeismicDesignValues, bool hasDogBone, double rBSc)
        {
            // Cy and Mf both take the caller's dog bone values; Mf uses connector type None and
            // frame type None.
            return SeismicMyf(SeismicCy(BeamPlate, BeamSection, hasDogBone, rBSc),
                SeismicMf(BeamPlate, SupportPlate, BeamSection, SeismicDesignValues, hasDogBone, rBSc, MomentFrameType.None));
        }

        public double SeismicMyf(double Cy, double Mf)
        {
            // Combines Cy and Mf as the specification defines.
            return m_seismicSpecifications.SeismicMyf(Cy, Mf);
        }

        /// <summary>
        ///     Expected yield moment for steel angle
        /// </summary>
        public double SeismicMpe(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate)
        {
            return SeismicMpe(BeamPlate.Section.Zxx, BeamPlate.Material.Ry, BeamPlate.Material.Fy);
        }

        /// <summary>
        ///     Expected yield moment for steel angle
        /// </summary>
        public double SeismicMpe(double beamZxx, double beamRy, double beamFy)
        {
            // This overload takes Ry before Fy but passes Fy before Ry to the specification, so
            // the argument order changes at this point.
            return m_seismicSpecifications.SeismicMpe(beamZxx, beamFy, beamRy);
        }

        public double SeismicVp(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SectionIInfo Section, RSeismicParametersValues SeismicDesignValues)
        {
            // Unpacks the three span values and uses BeamPlate.DogBone through the overload that
            // sets frame type None.
            return SeismicVp(BeamPlate, Section, SeismicDesignValues.LengthBetweenSupports,
                SeismicDesignValues.HingeLocationDistance, SeismicDesignValues.GravityPlasticHingeShear);
        }

        public double SeismicVp(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SectionIInfo Section,
            RSeismicParametersValues SeismicDesignValues, bool hasDogBone, double rBSc, MomentFrameType frameType)
        {
            // Passes the caller's dog bone data and frame type along with the span values.
            return SeismicVp(BeamPlate, Section, SeismicDesignValues.LengthBetweenSupports,
                SeismicDesignValues.HingeLocationDistance, SeismicDesignValues.GravityPlasticHingeShear,
                hasDogBone, rBSc, frameType);
        }

        /// <summary>
        ///     ANSI/AISC 341 E3.6b Equation E3-6
        /// </summary>
        public double SeismicVp(double Mpr, double LengthBetweenSupports, double HingeLocationDistance, double GravityPlasticHingeShear)
        {
            // Direct form from a known Mpr. Other Vp overloads let the specification derive Mpr
            // itself.
            return m_seismicSpecifications.SeismicVp(Mpr, LengthBetweenSupports, HingeLocationDistance, GravityPlasticHingeShear);
        }

        /// <summary>
        ///     ANSI/AISC 341 E3.6b Equation E3-6
        /// </summary>
        public double SeismicVp(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SectionIInfo Section,
            double LengthBetweenSupports, double HingeLocationDistance, double GravityPlasticHingeShear)
        {
            // Reads the dog bone flag and RBSc from BeamPlate.DogBone and uses frame type None.
            return SeismicVp(BeamPlate, Section, LengthBetweenSupports, HingeLocationDistance, GravityPlasticHingeShear,
                BeamPlate.DogBone.HasDogBone(), BeamPlate.DogBone.RBSc, MomentFrameType.None);
        }

        /// <summary>
        ///     ANSI/AISC 341 E3.6b Equation E3-6
        /// </summary>
        public double SeismicVp(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SectionIInfo Section,
            double LengthBetweenSupports, double HingeLocationDistance, double GravityPlasticHingeShear,
            bool hasDogBone, double rBSc, MomentFrameType frameType)
        {
            // The specification finds Mpr again from material, bolt, section and dog bone data and
            // then the hinge shear. A null bolt counts as diameter 0.
            return m_seismicSpecifications.SeismicVp(BeamPlate.Material.Fy, BeamPlate.Material.Fu,
                BeamPlate.Material.Ry,
                BeamPlate.Bolt?.Diameter ?? 0,
                Section.d, Section.bfTop, Section.tfTop, Section.Zxx, rBSc,
                GetConvertedConnectionType(BeamPlate.PlateType),
                GetConvertedHoleTypes(BeamPlate.HoleType), BeamPlate.ncol,
                GetConvertedSlotDirection(BeamPlate.VertSlot), Section.SymmetricFlanges,
                hasDogBone, 
                LengthBetweenSupports, HingeLocationDistance, GravityPlasticHingeShear);
        }

        public double OppositeSeismicVp(SteelFrameConnectionElements.Plates.TGenericPlate OppositeBeamPlate,
            SectionIInfo OppositeBeamSection, RSeismicParametersValues SeismicDesingValues)
        {
            // The same inputs as SeismicVp, taken from the beam on the far side of the support and
            // its dog bone, sent to the specification's opposite beam method.
            return m_seismicSpecifications.OppositeSeismicVp(OppositeBeamPlate.Material.Fy, OppositeBeamPlate.Material.Fu,
                OppositeBeamPlate.Material.Ry,
                OppositeBeamPlate.Bolt?.Diameter ?? 0,
                OppositeBeamSection.d, OppositeBeamSection.bfTop, OppositeBeamSection.tfTop, OppositeBeamSection.Zxx, OppositeBeamPlate.DogBone.RBSc,
                GetConvertedConnectionType(OppositeBeamPlate.PlateType),
                GetConvertedHoleTypes(OppositeBeamPlate.HoleType), OppositeBeamPlate.ncol,
                GetConvertedSlotDirection(OppositeBeamPlate.VertSlot), OppositeBeamSection.SymmetricFlanges,
                OppositeBeamPlate.DogBone.HasDogBone(), SeismicDesingValues.LengthBetweenSupports, SeismicDesingValues.HingeLocationDistance, SeismicDesingValues.GravityPlasticHingeShear);
        }

        /// <summary>
        ///     ANSI/AISC 341 F2.4c Equation F2-1
        /// </summary>
        /// <returns></returns>
        public double GetRequiredSCBFTensileStrength(ConnectionDesignFramework.Database.Material Material, double GrossArea)
        {
            // Unpacks Fy and Ry from the material; the gross area is passed as given.
            return GetRequiredSCBFTensileStrength(Material.Fy, Material.Ry, GrossArea);
        }

        public double GetRequiredSCBFTensileStrength(double MaterialFy, double MaterialRy, double GrossArea)
        {
            // SCBF required tensile strength from Fy, Ry and gross area.
            return m_seismicSpecifications.GetRequiredSCBFTensileStrength(MaterialFy, MaterialRy, GrossArea);
        }

        /// <summary>
        ///     ANSI/AISC 341 E3.3(b).(2) Equation E3-3
        /// </summary>
        /// <returns></returns>
        public double GetRequiredOCBFTensileStrength(ConnectionDesignFramework.Database.Material Material, double GrossArea)
        {
            // The same unpacking as the SCBF version, sent to the OCBF method.
            return GetRequiredOCBFTensileStrength(Material.Fy, Material.Ry, GrossArea);
        }

        public double GetRequiredOCBFTensileStrength(double MaterialFy, double MaterialRy, double GrossArea)
        {
            // OCBF required tensile strength from the specification.
            return m_seismicSpecifications.GetRequiredOCBFTensileStrength(MaterialFy, MaterialRy, GrossArea);
        }

        public override double GetSCBFRequiredCompressiveStrength(ConnectionDesignFramework.Database.Material Material, double GrossArea, double K, double L, double r)
        {
            // Takes Fy, E and Ry from the material, then passes the effective length inputs K, L
            // and r on.
            return GetSCBFRequiredCompressiveStrength(Material.Fy, Material.E, Material.Ry, GrossArea, K, L, r);
        }

        public double GetSCBFRequiredCompressiveStrength(double MaterialFy, double MaterialE, double MaterialRy, double GrossArea, double K, double L, double r)
        {
            // Calls the base specification's compressive strength method on the seismic specification
            // object.
            return m_seismicSpecifications.GetSCBFRequiredCompressiveStrength(MaterialFy, MaterialE, MaterialRy, GrossArea, K, L, r);
        }

        public override double GetCVRCompressiveForceAtBrace(ConnectionDesignFramework.Database.Material Material, double GrossArea, double K, double L, double r)
        {
            // Calls the base specification's method. Ry is not passed, so the expected yield factor
            // does not enter this force.
            return m_seismicSpecifications.GetCVRCompressiveForceAtBrace(Material.Fy, Material.E, GrossArea, K, L, r);
        }

        public double BraceTensileRupture(double Rt, double Fu, double Ae)
        {
            // Tensile rupture of a brace from Rt, Fu and the effective net area Ae.
            return m_seismicSpecifications.BraceTensileRupture(Rt, Fu, Ae);
        }

        public double SeismicBlockShear(double Ant, double Agv, double Anv, double Ubs, double Fu, double Fy, double Rt, double Ry, int ConnectorNumber)
        {
            return m_seismicSpecifications.SeismicBlockShear(Ant, Agv, Anv, Ubs, Fu, Fy, Rt, Ry, ConnectorNumber);
        }

        /// <summary>
        ///     Returns True if under pure compression or nominal compressive strength is greater than equal to required compressive
        ///     strength
        /// </summary>
        /// <returns></returns>
        public bool MaxFreeEdgeBucklingCheckApply()
        {
            // The specification decides whether the free edge buckling check applies; no inputs
            // are taken.
            return m_seismicSpecifications.MaxFreeEdgeBucklingCheckApply();
        }

        /// <summary>
        ///     ANSI/AISC 341-10 F2.6(b).(8)
        /// </summary>
        public double GetMaxFreeEdgeBuclingDistance(double Thickness, double E, double Fy)
        {
            // Maximum free edge distance from thickness, E and Fy.
            return m_seismicSpecifications.GetMaxFreeEdgeBucklingDistance(Thickness, E, Fy);
        }

        /// <summary>
        ///     ANSI/AISC 341-10 F2.6(b).(8)
        /// </summary>
        public double GetMaxFreeEdgeBuclingDistance(
            SteelFrameConnectionElements.Plates.TGussetPlate GussetPlate)
        {
            // Thickness and material come from the gusset plate, so GussetPlate.Material must be
            // non-null.
            return GetMaxFreeEdgeBuclingDistance(GussetPlate.tp, GussetPlate.Material.E,
                GussetPlate.Material.Fy);
        }

        public bool ConsiderSupportThicknessCheckForColumnPanelZone()
        {
            // A flag from the specification that controls whether support thickness enters the
            // panel zone check.
            return m_seismicSpecifications.ConsiderSupportThicknessCheckForColumnPanelZone();
        }

        /// <summary>
        /// ANSI/AISC 341-10 E3.6e
        /// </summary>
        public double GetMinimumColumnFlangeThicknessWithoutStiffener(double bf, double tf, double Fy, double Ry, double SupportFy, double SupportRy, MomentFrameType FramingSystem)
        {
            // Beam bf, tf, Fy and Ry and column Fy and Ry are passed as given. Only the frame type
            // is converted.
            return m_seismicSpecifications.GetMinimumColumnFlangeThicknessWithoutStiffener(bf, tf, Fy, Ry, SupportFy, SupportRy, GetConvertedMomentFrameType(FramingSystem));
        }
        
        /// <summary>
        /// ANSI/AISC 341-10 E3.6e
        /// </summary>
        public double GetMinimumColumnFlangeThicknessWithoutStiffener(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SteelFrameConnectionElements.Plates.TGenericPlate ColumnPlate, MomentFrameType FramingSystem)
        {
            // Beam geometry and material come from BeamPlate; only the column's material Fy and Ry
            // are used.
            return GetMinimumColumnFlangeThicknessWithoutStiffener(BeamPlate.Section.bf, BeamPlate.Section.tf, BeamPlate.Material.Fy, BeamPlate.Material.Ry, ColumnPlate.Material.Fy, ColumnPlate.Material.Ry, FramingSystem);
        }

        public double GetSeismicLimitingWidthThicknessStiffenedRatio(
            BracedFrameType bracedFrameType,
            ConnectionDesignFramework.Database.SectionShapes SectionShape ,ConnectionDesignFramework.Database.Material Material, double SectionArea, double Pu)
        {
            // Unpacks Fy, E and Ry from the material.
            return GetSeismicLimitingWidthThicknessStiffenedRatio(bracedFrameType,
                SectionShape, Material.Fy, Material.E, Material.Ry, SectionArea, Pu);
        }

        public double GetSeismicLimitingWidthThicknessStiffenedRatio(
            BracedFrameType bracedFrameType,
            ConnectionDesignFramework.Database.SectionShapes SectionShape, double MaterialFy, double MaterialE, double MaterialRy, double SectionArea, double Pu)
        {
            // Ry moves to the end of the argument list, after SectionArea and Pu, to match the
            // specification's order.
            return m_seismicSpecifications.GetSeismicLimitingWidthThicknessStiffenedRatio(GetConvertedBracedFrameType(bracedFrameType), GetConvertedSectionShapes(SectionShape), MaterialFy, MaterialE, SectionArea, Pu, MaterialRy);
        }

        public double GetSeismicLimitingWidthThicknessUnstiffenedRatio(
            BracedFrameType bracedFrameType,
            ConnectionDesignFramework.Database.SectionShapes SectionShape,
            ConnectionDesignFramework.Database.Material Material, double SectionArea, double Pu)
        {
            // Unpacks the material before the scalar overload, as the stiffened version does.
            return GetSeismicLimitingWidthThicknessUnstiffenedRatio(bracedFrameType,
                SectionShape, Material.Fy, Material.E, Material.Ry, SectionArea, Pu);
        }

        public double GetSeismicLimitingWidthThicknessUnstiffenedRatio(
            BracedFrameType bracedFrameType,
            ConnectionDesignFramework.Database.SectionShapes SectionShape,
            double MaterialFy, double MaterialE, double MaterialRy, double SectionArea, double Pu)
        {
            // Ry again goes last when passed to the specification.
            return m_seismicSpecifications.GetSeismicLimitingWidthThicknessUnstiffenedRatio(GetConvertedBracedFrameType(bracedFrameType), GetConvertedSectionShapes(SectionShape), MaterialFy, MaterialE, SectionArea, Pu, MaterialRy);
        }


        public double GetBraceSlenderness(double L, double r)
        {
            // Brace slenderness from length L and radius of gyration r, computed by the
            // specification.
            return m_seismicSpecifications.GetBraceSlenderness(L, r);
        }

        /// <summary>
        ///     ANSI/AISC 341-10 F2.6(b).(8)
        /// </summary>
        public double GetMaxBraceSCBFSlenderness(double E, double Fy)
        {
            // SCBF limit depends on E and Fy. The OCBF limit below takes no inputs.
            return m_seismicSpecifications.GetMaxBraceSCBFSlenderness(E, Fy);
        }

        public double GetMaxBraceOCBFSlenderness()
        {
            // OCBF slenderness limit from the specification.
            return m_seismicSpecifications.GetMaxBraceOCBFSlenderness();
        }

        /// <summary>
        ///     ANSI/AISC 341-10 E3.1b
        /// </summary>
        public double PrequalificationsEEPMaxColumnDepth(double BeamDepth)
        {
            // Maximum column depth for the prequalified end plate, given the beam depth.
            return m_seismicSpecifications.PrequalificationsEEPMaxColumnDepth(BeamDepth);
        }

        /// <summary>
        ///     As prescribed by ANSI/AISC 358-14 Table 6.1
        /// </summary>
        public double[,] ParametricLimitationsEEPFourBoltUnstiffened()
        {
            // Two dimensional table of limits for the four bolt unstiffened end plate, returned by
            // the specification.
            return m_seismicSpecifications.ParametricLimitationsEEPFourBoltUnstiffened();
        }

        /// <summary>
        ///     As prescribed by ANSI/AISC 358-14 Table 6.2
        /// </summary>
        public double[,] ParametricLimitationsEEPFourBoltStiffened()
        {
            // Four bolt stiffened table.
            return m_seismicSpecifications.ParametricLimitationsEEPFourBoltStiffened();
        }
        /// <summary>
        ///     As prescribed by ANSI/AISC 358-14 Table 6.3
        /// </summary>
        public double[,] ParametricLimitationsEEPEightBoltStiffened()
        {
            // Eight bolt stiffened table.
            return m_seismicSpecifications.ParametricLimitationsEEPEightBoltStiffened();
        }

        /// <summary>
        /// A specification flag that tells callers whether the flange plate provisions under that
        /// name apply.
        /// </summary>
        public bool ConsiderFEMAProvisionsForFlangePlate()
        {
            return m_seismicSpecifications.ConsiderFEMAProvisionsForFlangePlate();
        }

        public double SeismicMfForFP(double Mpr, double Vh, double Sh)
        {
            // Flange plate face moment from Mpr, the hinge shear Vh and the hinge distance Sh.
            return m_seismicSpecifications.SeismicMfForFP(Mpr, Vh, Sh);
        }

        public double SeismicFprForFP(double Mf, double BeamDepth, double PlateThickness)
        {
            // Flange plate force from Mf, beam depth and plate thickness.
            return m_seismicSpecifications.SeismicFprForFP(Mf, BeamDepth, PlateThickness);
        }

        public double SeismicShForFP(double S1, double s, double n)
        {
            // Hinge distance for flange plates from S1, spacing s and n.
            return m_seismicSpecifications.SeismicShForFP(S1, s, n);
        }

        public double SeismicBoltedTensileRupture(
            SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection vertSlot,
            double Fu, 
            double tp, 
            double boltDiameter,
            double LengthPlate,
            int nrow,
            double ConnectorNumber)
        {
            // ConnectorNumber is a double here, while the block shear methods take an int. Hole
            // type and slot direction are converted.
            return m_seismicSpecifications.SeismicBoltedTensileRupture(
                GetConvertedHoleTypes(holeType),
                GetConvertedSlotDirection(vertSlot),
                Fu, tp, boltDiameter, LengthPlate, nrow, ConnectorNumber);
        }
        public double SeismicTensileYielding(double Fy, double PlateWidth, double PlateThickness)
        {
            // Plate tensile yielding from Fy and the plate's width and thickness.
            return m_seismicSpecifications.SeismicTensileYielding(Fy, PlateWidth, PlateThickness);
        }

        public override double BlockShearRupture(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy)
        {
            // Overrides the base block shear so general callers on this class get the seismic
            // specification's result.
            return m_seismicSpecifications.BlockShearRupture(Ant, Agv, Anv, ubs, Fu, Fy);
        }

        public double SeismicBoltShearForFP(ConnectionDesignFramework.Database.Bolt Bolt, double BeamFu,
            double PlateFu,
            double BeamTf, double PlateThickness, int NumberOfBolts)
        {
            // Bolt shear strength comes from GetBoltFv, and area and diameter come from Bolt, so
            // Bolt must be non-null. The specification receives beam tf before beam Fu, and plate
            // thickness before plate Fu.
            return m_seismicSpecifications.SeismicBoltShearForFP(
                GetBoltFv(Bolt), Bolt.Area, Bolt.Diameter, BeamTf, BeamFu, PlateThickness, PlateFu, NumberOfBolts);
        }
    }
}
