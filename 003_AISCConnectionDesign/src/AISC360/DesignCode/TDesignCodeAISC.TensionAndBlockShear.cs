#region Using directives

using System.Linq;

using m_CodeCommon = AISCSpecifications.AISC360.SpecificationAISC;
using m_CodeName = AISCConnectionDesign.AISC360.DesignCode;
using m_SCFELements = SteelFrameConnectionElements;
using m_DBElements = ConnectionDesignFramework.Database;
using m_Design = SteelFrameConnectionElements.Design;

using m_ConnPlates = SteelFrameConnectionElements.Plates;

#endregion

namespace AISCConnectionDesign.AISC360.DesignCode
{
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        /// <summary>
        /// Returns the Tensile Yielding capacity per unit length
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="GrossArea"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileYielding(double Fy, double GrossArea, double ConnectorNumber)
        {
            return m_specifications.TensileYielding(Fy, GrossArea, ConnectorNumber); 

        }

        /// <summary>
        /// Returns the Tensile Yielding capacity per unit length
        /// </summary>
        /// <param name="Material"></param>
        /// <param name="GrossArea"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileYielding(m_DBElements.Material Material, double GrossArea, double ConnectorNumber)
        {
            return TensileYielding(Material.Fy, GrossArea, ConnectorNumber); 
        }

        /// <summary>
        /// Returns the Tensile Yielding capacity per unit length, does not reduce the capacity by the ConnectorNumber
        /// </summary>
        /// <param name="Material"></param>
        /// <param name="GrossArea"></param>
        /// <returns></returns>
        public double TensileYielding(m_DBElements.Material Material, double GrossArea)
        {
            // A connector number of 1.0 keeps the full capacity; a value above 1 would split the
            // capacity among connectors.
            return TensileYielding(Material,GrossArea, 1.0);
        }

        /// <summary>
        /// Returns the Yielding Tensile Strength, does not rduce the capacity by the Connector Number
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double TensileYielding(m_ConnPlates.TGenericPlate Plate)
        {
            // Gross area uses the plate's stored length L; use the overload with a length argument
            // when the effective length differs.
            return TensileYielding(Plate.Material, GetGrossArea(Plate.L,Plate.tp));
        }

        /// <summary>
        /// Returns the Yielding Tensile Strength of a plate, does not rduce the capacity by the Connector Number
        /// This Member overrides the Effective Length L of the Plate
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double TensileYielding(m_ConnPlates.TGenericPlate Plate, double OverriddenLengthPlate)
        {
            // The overridden length replaces Plate.L in the gross area only, while material and
            // thickness still come from the plate.
            return TensileYielding(Plate.Material, GetGrossArea(OverriddenLengthPlate,Plate.tp), 1.0);
        }

        /// <summary>
        /// Returns the Yilding Tensile Strength of a plate
        /// This Member overrides the Effective Length L of the Plate
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="OverriddenLengthPlate"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileYielding(m_ConnPlates.TGenericPlate Plate, double OverriddenLengthPlate, double ConnectorNumber)
        {
            return TensileYielding(Plate.Material, GetGrossArea(OverriddenLengthPlate, Plate.tp), ConnectorNumber);
        }

        /// <summary>
        /// Returns the Yilding Tensile Strength of a plate
        /// </summary>
        /// <param name="plateFy"></param>
        /// <param name="OverriddenLengthPlate"></param>
        /// <param name="plateThickness"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileYielding(double plateFy, double OverriddenLengthPlate,double plateThickness, double ConnectorNumber)
        {
            // Gross area is built from length times thickness before yielding is checked; for
            // example L = 12 and tp = 0.5 give an area of 6 when GetGrossArea is a plain product.
            return TensileYielding(plateFy, GetGrossArea(OverriddenLengthPlate, plateThickness), ConnectorNumber);
        }

        /// <summary>
        /// Gets the Tensile Yielding Capacity per Unit length
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="MomentFrameType"></param>
        /// <returns></returns>
        public double TensileYieldingPerUnitLength(double Fy, double tp,  MomentFrameType MomentFrameType)
        {
            // The frame type is converted to the specification's enum because the two layers use
            // separate types.
            return m_specifications.TensileYieldingPerUnitLength(Fy, tp, GetConvertedMomentFrameType(MomentFrameType)); 
        }

        /// <summary>
        /// Gets the Member Tensile Rupture Stength of I-shape passing through slotted holes
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="connectionType"></param>
        /// <param name="bolt"></param>
        /// <param name="holeType"></param>
        /// <param name="slotDirection"></param>
        /// <param name="sectionArea"></param>
        /// <param name="tf"></param>
        /// <param name="tw"></param>
        /// <param name="bf"></param>
        /// <param name="d"></param>
        /// <param name="spaV"></param>
        /// <param name="Fu"></param>
        /// <param name="nrow"></param>
        /// <param name="ncol"></param>
        /// <param name="ConnectedOnFlanges">Is true if the Web is unconnected</param>
        /// <returns></returns>
        public double MemberITensileRupture(m_DBElements.SectionShapes shape, m_SCFELements.ConnectionTypes connectionType, m_DBElements.Bolt bolt, 
            m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection slotDirection, double sectionArea, 
            double tf, double tw,  double bf, double d, double spaV, double Fu, int nrow, int ncol, bool ConnectedOnFlanges)
        {
            // Only the bolt diameter is forwarded, and enums are converted to the specification's
            // types, so other bolt data does not affect rupture here.
            return m_specifications.MemberITensileRupture(GetConvertedSectionShapes(shape), GetConvertedConnectionType(connectionType), bolt.Diameter, 
                GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(slotDirection), sectionArea, tf, tw, bf, d, spaV, Fu, nrow, ncol, ConnectedOnFlanges); 
        }

        /// <summary>
        /// Gets the Member Tensile Rupture Stength of I-shape passing through slotted holes
        /// </summary>
        /// <param name="Member"></param>
        /// <returns></returns>
        public double MemberITensileRupture(m_ConnPlates.TGenericPlate Member, bool ConnectedOnFlanges)
        {

            // The member's VertSlot and its section properties are forwarded together, so
            // Member.Section must be set before this call.
            return MemberITensileRupture(Member.Section.Shape, Member.PlateType, Member.Bolt, Member.HoleType, Member.VertSlot,
                Member.Section.Area, Member.Section.tf, Member.Section.tw, Member.Section.bf,
                Member.Section.d, Member.SpaV, Member.Material.Fu, Member.nrow, Member.ncol, ConnectedOnFlanges);
        }

        /// <summary>
        /// Gets the Member Tensile Rupture capacity of I-Shape Coped and Bolted
        /// </summary>
        /// <param name="NetArea"></param>
        /// <param name="ShearLagFactor"></param>
        /// <param name="Fu"></param>
        /// <returns></returns>
        public double MemberITensileRuptureCopedBolted(double NetArea, double ShearLagFactor, double Fu)
        {
            return m_specifications.MemberITensileRuptureCopedBolted(NetArea, ShearLagFactor, Fu); 
        }



        /// <summary>
        /// Gets the Tensile Rupture Capacity
        /// </summary>
        /// <param name="Fu"></param>
        /// <param name="EffectiveArea"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileRupture(double Fu, double EffectiveArea, double ConnectorNumber)
        {
            return m_specifications.TensileRupture(Fu, EffectiveArea, ConnectorNumber); 
        }

        /// <summary>
        /// Gets the Tensile Rupture Capacity
        /// </summary>
        /// <param name="Material"></param>
        /// <param name="EffectiveArea"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileRupture(m_DBElements.Material Material, double EffectiveArea, double ConnectorNumber)
        {
            return TensileRupture(Material.Fu, EffectiveArea, ConnectorNumber); 
        }


        /// <summary>
        /// Gets the Tensile Rupture Capacity,doesnt reduce the capacity by the connector number
        /// </summary>
        /// <param name="Material"></param>
        /// <param name="EffectiveArea"></param>
        /// <returns></returns>
        public double TensileRupture(m_DBElements.Material Material, double EffectiveArea)
        {
            // A connector number of 1.0 leaves the rupture capacity undivided.
            return TensileRupture(Material, EffectiveArea, 1.0); 
        }

        /// <summary>
        /// Gets Tensile Rupture Capacity, Doesnt divide by the connector number
        /// </summary>
        /// <param name="connectionType"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="Fu"></param>
        /// <param name="tp"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="LengthPlate"></param>
        /// <param name="nrow"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileRupture(m_SCFELements.ConnectionTypes connectionType, m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double LengthPlate, int nrow, double ConnectorNumber = 1.0)
        {
            // Enum values are converted first so the specification receives its own connection,
            // hole and slot types.
            return m_specifications.TensileRupture(GetConvertedConnectionType(connectionType), GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), Fu, tp, boltDiameter, LengthPlate, nrow,ConnectorNumber);
        }

        /// <summary>
        /// Gets Tensile Rupture Capacity
        /// </summary>
        /// <param name="connectionType"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="Fu"></param>
        /// <param name="tp"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="LengthPlate"></param>
        /// <param name="nrow"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileRuptureBracingConnections(m_SCFELements.ConnectionTypes connectionType, m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double LengthPlate, int nrow, double ConnectorNumber)
        {
            // The bracing variant shares the same inputs but calls the separate bracing-connection
            // formula.
            return m_specifications.TensileRuptureBracingConnection(GetConvertedConnectionType(connectionType), GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), Fu, tp, boltDiameter, LengthPlate, nrow, ConnectorNumber);
        }

        /// <summary>
        /// Returns the Slotted Tensile Rupture Capacity considering Beam ways
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="slottedLength"></param>
        /// <param name="memberArea"></param>
        /// <param name="memberThickness"></param>
        /// <param name="sectionDiameter"></param>
        /// <param name="sectionDepth"></param>
        /// <param name="sectionWidth"></param>
        /// <param name="Fu"></param>
        /// <param name="tp"></param>
        /// <param name="connectorNumber"></param>
        /// <returns></returns>
        public double SlottedTensileRupture(m_DBElements.SectionShapes shape, double slottedLength, double memberArea, double memberThickness, double sectionDiameter, double sectionDepth, double sectionWidth, double Fu, double tp, double connectorNumber)
        {
            // The section shape is the only enum converted here; the other dimensions pass through
            // unchanged.
            return m_specifications.SlottedTensileRupture(GetConvertedSectionShapes(shape), slottedLength, memberArea, memberThickness, sectionDiameter, sectionDepth, sectionWidth, Fu, tp, connectorNumber); 
        }



        /// <summary>
        /// Gets the Tensile Rupture Capacity
        /// This Member overrides the Effective Length L of the Plate
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="LengthPlate"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileRupture(m_ConnPlates.TGenericPlate Plate, double LengthPlate, double ConnectorNumber)
        {
            // LengthPlate replaces Plate.L, while hole data and the row count still come from the
            // plate.
            return TensileRupture(Plate.PlateType, Plate.HoleType, Plate.VertSlot, Plate.Material.Fu, Plate.tp, Plate.Bolt.Diameter, LengthPlate, Plate.nrow, ConnectorNumber);
        }

        /// <summary>
        /// Gets the Tensile Rupture Capacity
        /// This Member overrides the Effective Length L of the Plate
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="LengthPlate"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double TensileRupture(m_ConnPlates.TGenericPlate Plate, double LengthPlate)
        {
            return TensileRupture(Plate, LengthPlate, 1.0);
        }


        /// <summary>
        /// Gets the Tensile Rupture Capacity
        ///  ConnectorNumber is 1
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double TensileRupture(m_ConnPlates.TGenericPlate Plate)
        {
            // Uses the plate's stored length with a connector number of 1.0.
            return TensileRupture(Plate, Plate.L, 1.0); 
        }

        /// <summary>
        /// Gets the Combine Shear-Flexural Rupture capacity of I-shape, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="section"></param>
        /// <param name="tp"></param>
        /// <param name="nrow"></param>
        /// <param name="spa"></param>
        /// <param name="dh"></param>
        /// <param name="shape"></param>
        /// <param name="Fu"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double ShearFlexuralRuptureAtBeamI(m_Design.SectionIInfo section,double dc1, double dc2, double ct, double cb, double Fu, double eccentricity, double ConnectorNumber)
        {
            // Top and bottom flange values are passed separately so sections with unequal flanges
            // keep their own geometry.
            return ShearFlexuralRuptureAtBeamI(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw,
                 dc1, dc2, ct, cb, Fu, eccentricity, ConnectorNumber, section.Shape); 
        }
        /// <summary>
        /// Gets the Combine Sher-Flexural Rupture capacity of I shape
        /// </summary>
        /// <param name="d"></param>
        /// <param name="tfTop"></param>
        /// <param name="tfBot"></param>
        /// <param name="bfTop"></param>
        /// <param name="bfBot"></param>
        /// <param name="tw"></param>
        /// <param name="dc1"></param>
        /// <param name="dc2"></param>
        /// <param name="ct"></param>
        /// <param name="cb"></param>
        /// <param name="Fu"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <param name="shape"></param>
        /// <returns></returns>
        public double ShearFlexuralRuptureAtBeamI(double d,double tfTop, double tfBot, double bfTop, double bfBot, double tw, 
            double dc1, double dc2, double ct, double cb,  double Fu, double eccentricity, double ConnectorNumber, m_DBElements.SectionShapes shape)
        {
            // The coped-section modulus takes its arguments in the order d, bfTop, bfBot, tfTop,
            // tfBot, tw, dc1, ct, dc2, cb, which differs from this method's own parameter order,
            // so keep the mapping aligned when editing; the shape argument is not passed on.
            return m_specifications.ShearFlexuralRuptureAtBeamI(this.GetCopedSectionPlasticModulus(d,bfTop,bfBot,tfTop,tfBot,tw,dc1,ct,dc2,cb),
                Fu, eccentricity, ConnectorNumber);
        }


        /// <summary>
        /// Gets the Plate Plastic Section Modulus for combined Shear-Flexural Rupture Capacity
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <param name="spaV"></param>
        /// <param name="nrow"></param>
        /// <returns></returns>
        public double BoltedPlatePlasticSectionModulus(double boltDiameter, m_SCFELements.HoleTypes holeType,  m_SCFELements.SlotDirection vertSlot, double tp, double L,  double spaV, int nrow)
        {
            // The area reduction is computed here with the boolean argument set to true before the
            // net plastic modulus is built, so hole size and slot direction reduce the section
            // through this single value.
            double a = GetAreaReduction(boltDiameter, holeType, true, vertSlot);
            return m_specifications.BoltedPlatePlasticSectionModulus(tp, L, spaV, nrow, a);
        }


        /// <summary>
        /// Gets the Plate Plastic Section Modulus for combined Shear-Flexural Rupture Capacity
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <param name="spaV"></param>
        /// <param name="nrow"></param>
        /// <returns></returns>
        private double BoltedPlatePlasticSectionModulus(m_ConnPlates.TGenericPlate Plate)
        {
            // The plate's own L and SpaV define the net modulus, so this overload cannot take an
            // overridden length.
            return BoltedPlatePlasticSectionModulus(Plate.Bolt.Diameter, Plate.HoleType, Plate.VertSlot, Plate.tp, Plate.L, Plate.SpaV, Plate.nrow);
        }


        /// <summary>
        /// Gets the Combine Shear-Flexural Rupture capacity of a Plate, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="connectionType"></param>
        /// <param name="material"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <param name="spaV"></param>
        /// <param name="nrow"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double ShearFlexuralRuptureAtPlate(m_SCFELements.ConnectionTypes connectionType, double Fu, double boltDiameter, m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double tp,  double L, double spaV, int nrow, double eccentricity, double ConnectorNumber = 1.0)
        {
            // Znet is recomputed from the plate geometry on every call, so a change in bolt
            // diameter, hole type or slot direction changes the rupture capacity directly.
            double Znet = BoltedPlatePlasticSectionModulus(boltDiameter, holeType, vertSlot, tp,L, spaV, nrow);
            
            // The connection type is converted and Znet is already net of holes.
            return m_specifications.ShearFlexuralRuptureAtPlate(GetConvertedConnectionType(connectionType), Fu,  Znet, eccentricity, ConnectorNumber);
        }


        /// <summary>
        /// Gets the Combine Shear-Flexural Rupture capacity
        /// </summary>
        /// <param name="Fu"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <param name="Znet"></param>
        /// <returns></returns>
        public double ShearFlexuralRupture(double Fu, double eccentricity, double ConnectorNumber, double Znet)
        {
            return m_specifications.ShearFlexuralRupture(Fu, eccentricity, ConnectorNumber, Znet); 
        }

        /// <summary>
        /// Gets the Combine Shear-Flexural Rupture capacity of a Plate, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="section"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double ShearFlexuralRupture(m_ConnPlates.TGenericPlate Plate, m_Design.SectionIInfo section, double eccentricity, double ConnectorNumber)
        {
            // The section supplies the geometry, but the branch on the plate's own Section decides
            // which modulus is used.
            return ShearFlexuralRupture(Plate, section.d, section.tfTop, section.tfBot,section.bfTop,section.bfBot, section.tw, eccentricity, ConnectorNumber, section.Shape);
        }


        /// <summary>
        /// Gets the Combine Shear-Flexural Rupture capacity of a Plate, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="section"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <param name="shape"></param>
        /// <returns></returns>
        public double ShearFlexuralRupture(m_ConnPlates.TGenericPlate Plate, double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, double eccentricity, double ConnectorNumber, m_DBElements.SectionShapes shape)
        {
            // The null check on Plate.Section comes first so plates without a section fall through
            // to the bolted-plate net modulus instead of throwing on Section.Shape.
            if (Plate.Section != null && Plate.Section.Shape == m_DBElements.SectionShapes.I)
            {
                double Znet = m_Design.MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop,bfBot, tw, shape, Plate.CopedDc1, Plate.CopedDc2);
                // I-shaped plates take Znet from the coped section using the plate's own cope
                // depths, not the bolted-plate net modulus used on the else branch, so a copied
                // I-section must carry CopedDc1 and CopedDc2.
                return ShearFlexuralRupture(Plate.Material.Fu, eccentricity, ConnectorNumber, Znet);
            }
            else
                return ShearFlexuralRupture(Plate.Material.Fu, eccentricity, ConnectorNumber, BoltedPlatePlasticSectionModulus(Plate));
        }

        /// <summary>
        /// Gets the Combine Shear-Flexural Rupture capacity of a Plate, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="section"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <param name="shape"></param>
        /// <returns></returns>
        public double ShearFlexuralRupture(m_ConnPlates.TGenericPlate Plate, m_Design.SectionIInfo section, double eccentricity)
        {
            // A connector number of 1.0 leaves the capacity undivided.
            return ShearFlexuralRupture(Plate, section, eccentricity, 1.0);
        }

        /// <summary>
        /// Gets the Combine Shear-Flexural Yielding capacity, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="lengthPlate"></param>
        /// <param name="tp"></param>
        /// <param name="plateFy"></param>
        /// <param name="shape"></param>
        /// <param name="eccentricity"></param>
        /// <returns></returns>
        public double ShearFlexuralYielding(double tp, double L, double Fy, double eccentricity, double ConnectorNumber = 1.0)
        {
            return m_specifications.ShearFlexuralYielding(tp, L, Fy, eccentricity, ConnectorNumber); 
        }

        /// <summary>
        /// Gets the Combine Shear-Flexural Yielding capacity, doesnt divide by the Connector Number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="eccentricity"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double ShearFlexuralYielding(m_ConnPlates.TGenericPlate Plate, double eccentricity, double ConnectorNumber)
        {
            // Uses the plate's stored length L, not Length, for the flexural yielding section.
            return ShearFlexuralYielding(Plate.tp, Plate.L, Plate.Material.Fy, eccentricity, ConnectorNumber); 
        }


        /// <summary>
        /// Gets the Combine Shear-Flexural Yielding capacity, doesnt divide by the Connector Number and Connector Number is 1.0
        /// </summary>
        /// <param name="lengthPlate"></param>
        /// <param name="tp"></param>
        /// <param name="plateFy"></param>
        /// <param name="shape"></param>
        /// <param name="eccentricity"></param>
        /// <returns></returns>
        public double ShearFlexuralYielding(m_ConnPlates.TGenericPlate Plate, double eccentricity)
        {
            // A connector number of 1.0 leaves the capacity undivided.
            return ShearFlexuralYielding(Plate, eccentricity, 1.0);
        }



        /// <summary>
        /// Gets the Beam Flexural Yielding for Coped and Gusseted Plates
        /// </summary>
        /// <param name="section"></param>
        /// <param name="plate"></param>
        /// <param name="dc1"></param>
        /// <param name="dc2"></param>
        /// <param name="eccentricity"></param>
        /// <returns></returns>
        public double BeamFlexuralYielding(m_Design.SectionIInfo section, double fy, double dc1, double dc2, double eccentricity)
        {
            return BeamFlexuralYielding(section.d, section.tfTop, section.tfBot, section.bfTop,section.bfBot, section.tw, fy, dc1, dc2, eccentricity, section.Shape); 
        }
        /// <summary>
        /// Gets the Beam Flexural Yielding Capacity for Coped and Gusseted Plates
        /// </summary>
        /// <param name="d"></param>
        /// <param name="tfTop"></param>
        /// <param name="tfBot"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="fy"></param>
        /// <param name="dc1"></param>
        /// <param name="dc2"></param>
        /// <param name="eccentricity"></param>
        /// <param name="shape"></param>
        /// <returns></returns>
        public double BeamFlexuralYielding(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, double fy, double dc1, double dc2, double eccentricity, m_DBElements.SectionShapes shape)
        {
              // Znet uses the MechanicalProperties coped modulus with dc1 and dc2 only, while the
              // shear-flexural rupture path also passes ct and cb, so the two checks do not share
              // one modulus.
              double Znet = m_Design.MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop, bfBot, tw, shape, dc1, dc2); 
              return m_specifications.BeamFlexuralYielding(Znet, fy, dc1, dc2, eccentricity); 
        }

        /// <summary>
        /// Gets the Beam Flexural Yielding Capacity for Coped and Gusseted Plates
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="section"></param>
        /// <param name="eccentricity"></param>
        /// <returns></returns>
        public double BeamFlexuralYielding(m_ConnPlates.TGenericPlate Plate, m_Design.SectionIInfo section, double eccentricity)
        {
            // Cope depths come from the plate while the section geometry comes from the section
            // argument.
            return BeamFlexuralYielding(section, Plate.Material.Fy, Plate.CopedDc1, Plate.CopedDc2, eccentricity); 
            
        }


        /// <summary>
        /// Gets the Von Esses Plate Flexureal Yielding Capacity
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="length"></param>
        /// <param name="Material"></param>
        /// <param name="ConnectionShearVu"></param>
        /// <param name="ShearLoad"></param>
        /// <returns></returns>
        public double VonMissesPlateFlexuralYielding(double tp, double length, double Fy, double ShearLoad)
        {
            return m_specifications.VonMissesPlateFlexuralYielding(tp, length, Fy, ShearLoad); 
        }

        /// <summary>
        /// Gets the Von Mises Plate Flexural Yielding Capacity
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="ShearLoad"></param>
        /// <returns></returns>
        public double VonMissesPlateFlexuralYielding(m_ConnPlates.TGenericPlate Plate, double ShearLoad)
        {
            // This uses Plate.Length, unlike the yielding checks that use Plate.L, so keep the two
            // lengths distinct.
            return VonMissesPlateFlexuralYielding(Plate.tp, Plate.Length, Plate.Material.Fy, ShearLoad); 
        }


        /// <summary>
        /// Returns the Interaction for Bolt group
        /// </summary>
        /// <param name="Vr"></param>
        /// <param name="Vc"></param>
        /// <param name="Mr"></param>
        /// <param name="Mc"></param>
        /// <returns></returns>
        public double BoltGroupInteraction(double Vr, double Vc, double Mr, double Mc)
        {
            return m_specifications.BoltGroupInteraction(Vr, Vc, Mr, Mc); 
        }


        /// <summary>
        /// Gets the Net Area
        /// </summary>
        /// <param name="Ag"></param>
        /// <param name="tp"></param>
        /// <param name="Lh"></param>
        /// <param name="HolesNumber"></param>
        /// <returns></returns>
        public double GetSectionNetArea(double Ag, double tp, double Lh, int HolesNumber)
        {
            return m_specifications.GetSectionNetArea(Ag, tp, Lh, HolesNumber); 
        }


        /// <summary>
        /// Gets the Area of Tension Failure for Gross Cross section Plane
        /// </summary>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double TensionGrossArea(double g, double b, double tp)
        {
            return  m_specifications.TensionGrossArea(g, b, tp); 
        }


        /// <summary>
        /// Gets the Area of Tension Failure for Net Cross section Plane
        /// </summary>
        /// <param name="Agt"></param>
        /// <param name="Lh"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double TensionNetArea(double Agt, double Lh, double tp)
        {
            return m_specifications.TensionNetArea(Agt, Lh, tp); 
        }


        /// <summary>
        /// Gets the Area of Shea Failure for Gross Cross section Plane
        /// </summary>
        /// <param name="L"></param>
        /// <param name="SpaV"></param>
        /// <param name="tp"></param>
        /// <param name="n"></param>
        /// <param name="nc"></param>
        /// <returns></returns>
        public double ShearGrossArea(double L, double SpaV, double tp, int n, int nc)
        {
            return m_specifications.ShearGrossArea(L, SpaV, tp, n, nc); 
        }



        /// <summary>
        /// Gets the Area of Shea Failure for Net Cross section Plane
        /// </summary>
        /// <param name="Agv"></param>
        /// <param name="Lh"></param>
        /// <param name="tp"></param>
        /// <param name="n"></param>
        /// <param name="nc"></param>
        /// <returns></returns>
        public double ShearNetArea(double Agv, double Lh, double tp, int n, int nc)
        {
            return m_specifications.ShearNetArea(Agv, Lh, tp, n, nc); 
        }


        /// <summary>
        /// Gets the Gross Area for Block shear for Beam Flange
        /// </summary>
        /// <param name="h"></param>
        /// <param name="b"></param>
        /// <param name="g"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double TensionGrossAreaBeamFlangeBlockShear(double b, double g, double tp)
        {
            return m_specifications.TensionGrossAreaBeamFlangeBlockShear(b, g, tp); 
        }

        /// <summary>
        /// Gets the Shear Gross Area for I-shape Brace
        /// </summary>
        /// <param name="Leh"></param>
        /// <param name="spa"></param>
        /// <param name="tp"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double GussetShearGrossAreaIBrace(double Leh, double spa, double tp, int ncol)
        {
            return m_specifications.GussetShearGrossAreaIBrace(Leh, spa, tp, ncol); 
        }

        /// <summary>
        /// Gets the Shear Gross Area for T-shape Brace
        /// </summary>
        /// <param name="Leh"></param>
        /// <param name="spa"></param>
        /// <param name="tp"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double GussetShearGrossAreaTBrace(double Leh, double spa, double tp, int ncol)
        {
            return m_specifications.GussetShearGrossAreaTBrace(Leh, spa, tp, ncol); 
        }

        /// <summary>
        /// Gets the Shear Net Area for I-shape Brace
        /// </summary>
        /// <param name="Agv"></param>
        /// <param name="dh"></param>
        /// <param name="tp"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double GussetShearNetAreaIBrace(double Agv, double dh, double tp, int ncol)
        {
            return m_specifications.GussetShearNetAreaIBrace(Agv, dh, tp, ncol); 
        }

        /// <summary>
        /// Gets the Shear Net Area for T-shape Brace
        /// </summary>
        /// <param name="Agv"></param>
        /// <param name="dh"></param>
        /// <param name="tp"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double GussetShearNetAreaTBrace(double Agv, double dh, double tp, int ncol)
        {
            return m_specifications.GussetShearNetAreaTBrace(Agv, dh, tp, ncol); 
        }



        /// <summary>
        /// Gets the tension Net Area for I-shape Brace
        /// </summary>
        /// <param name="d"></param>
        /// <param name="Lovg"></param>
        /// <param name="Lev"></param>
        /// <param name="dh"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double GussetTensionNetAreaIBrace(double d, double Lovg, double Lev, double dh, double tp)
        {
            return m_specifications.GussetTensionNetAreaIBrace(d, Lovg, Lev, dh, tp); 
        }


        /// <summary>
        /// Gets the Claw Length at which the Shear Stress must be calculated -- LcgV - Sec. 14.2.3 Page 87 & Fig 8.10
        /// </summary>
        /// <param name="spa"></param>
        /// <param name="Leh"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BlockShearGussetConnectedClawLength(double spa, double Leh, int ncol)
        {
            return m_specifications.BlockShearGussetConnectedClawLength(spa, Leh, ncol); 
        }

        /// <summary>
        /// Gets the LgV for the Splice Member
        /// </summary>
        /// <param name="spa"></param>
        /// <param name="Leh"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BlockShearGussetConnectedSpliceLength(double spa, double Leh, int ncol)
        {
            return m_specifications.BlockShearGussetConnectedSpliceLength(spa, Leh, ncol); 
        }

        /// <summary>
        /// Gets the Claw Net Length at which the Shear Stress must be calculated -- Lcnv
        /// </summary>
        /// <param name="Lcgv"></param>
        /// <param name="dh"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BlockShearGussetNetClawLength(double Lcgv, double dh, int ncol)
        {
            return m_specifications.BlockShearGussetNetClawLength(Lcgv, dh, ncol); 
        }



        /// <summary>
        /// Gets the Splice Net Length at which the Shear Stress must be calculated -- Lsnv
        /// </summary>
        /// <param name="Lsgv"></param>
        /// <param name="dh"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BlockShearGussetNetSpliceLength(double Lsgv, double dh, int ncol)
        {
            return m_specifications.BlockShearGussetNetSpliceLength(Lsgv, dh, ncol); 
        }



        /// <summary>
        /// Gets the Net Length at which the Tension Stress must be calculated -- Lnt -- I-Brace
        /// </summary>
        /// <param name="d"></param>
        /// <param name="Lovg"></param>
        /// <param name="Lev"></param>
        /// <param name="dhc"></param>
        /// <param name="dhs"></param>
        /// <param name="nrow"></param>
        /// <returns></returns>
        public double BlockShearGussetNetTensionLengthIBrace(double d, double Lovg, double Lev, double dhc, double dhs, int nrow)
        {
            return m_specifications.BlockShearGussetNetTensionLengthIBrace(d, Lovg, Lev, dhc, dhs, nrow); 
        }



        /// <summary>
        /// Gets the Net Length at which the Tension Stress must be calculated -- Lnt -- T-Brace
        /// </summary>
        /// <param name="d"></param>
        /// <param name="spa"></param>
        /// <param name="Lovg"></param>
        /// <param name="Lev"></param>
        /// <param name="dhc"></param>
        /// <param name="dhs"></param>
        /// <param name="nrow"></param>
        /// <returns></returns>
        public double BlockShearGussetNetTensionLengthTBrace(double d, double spa, double Lovg, double Lev, double dhc, double dhs, int nrow)
        {
            return m_specifications.BlockShearGussetNetTensionLengthTBrace(d, spa, Lovg, Lev, dhc, dhs, nrow); 
        }



        /// <summary>
        /// Gets the Total Area for Shear in the Gusset for Block Shear Calculation --Agv -- Sec. 14.2.3 Page 87 & Fig 8.10
        /// </summary>
        /// <param name="Lcgv"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double BlockShearGussetTotalAxialAgv(double Lcgv, double tp)
        {
            return m_specifications.BlockShearGussetTotalAxialAgv(Lcgv, tp); 
        }


        /// <summary>
        /// Gets the Net Total Area for Shear in the Gusset for Block Shear Calculation -- Anv
        /// </summary>
        /// <param name="Lcnv"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double BlockShearGussetTotalAxialAnv(double Lcnv, double tp)
        {
            return m_specifications.BlockShearGussetTotalAxialAnv(Lcnv, tp); 
        }


        /// <summary>
        /// Gets the Net Total Area for Tension in the Gusset for Block Shear Calculation -- Ant
        /// </summary>
        /// <param name="Lnt"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double BlockShearGussetTotalAxialAnt(double Lnt, double tp)
        {
            return m_specifications.BlockShearGussetTotalAxialAnt(Lnt, tp); 
        }


        /// <summary>
        /// Gets the Axial Stress on Gusset Side -- Beam
        /// </summary>
        /// <param name="Vb"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeBeamAxialStressOnWeld(double Vb, double tp, double L)
        {
            return m_specifications.GussetEdgeBeamAxialStressOnWeld(Vb, tp, L); 
        }

        /// <summary>
        /// Gets the Shear Stress on Gusset Side -- Beam
        /// </summary>
        /// <param name="Hb"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeBeamShearStressOnWeld(double Hb, double tp, double L)
        {
            return m_specifications.GussetEdgeBeamShearStressOnWeld(Hb, tp, L); 
        }



        /// <summary>
        /// Gets the Axial Stress on Gusset Side -- Column
        /// </summary>
        /// <param name="Hc"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeColumnAxialStressOnWeld(double Hc, double tp, double L)
        {
            return m_specifications.GussetEdgeColumnAxialStressOnWeld(Hc, tp, L); 
        }


        /// <summary>
        /// Gets the Shear Stress on Gusset Side -- Column
        /// </summary>
        /// <param name="Vc"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeColumnShearStressOnWeld(double Vc, double tp, double L)
        {
            return m_specifications.GussetEdgeColumnShearStressOnWeld(Vc, tp, L); 
        }


        /// <summary>
        /// Returns the Tension Yielding of a Member like Braces, Girder and beam
        /// </summary>
        /// <param name="Fy"></param>
        /// <returns></returns>
        public double TensionYieldingDesignStrength(double Fy)
        { 
            return m_specifications.TensionYieldingDesignStrength(Fy); 
        }


        /// <summary>
        /// The Shear PhiRn for Yeilding, used on T3.4.B spreadsheet
        /// </summary>
        /// <param name="Fy"></param>
        /// <returns></returns>
        public double ShearYieldingDesignStrength(double Fy)
        {
            return m_specifications.ShearYieldingDesignStrength(Fy); 
        }


        /// <summary>
        /// Gets the Shearlag Coefficent from the reduction coefficient - Connection Consider as Case 2 - AISC Design
        /// </summary>
        /// <param name="x"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public double GetCase2ShearLagFactor(double x, double l)
        {
            return m_specifications.GetCase2ShearLagFactor(x, l); 
        }


        /// <summary>
        /// Gets the Welded Plate Block Shear
        /// </summary>
        /// <param name="L"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double ShearGrossAreaWeldedPlate(double L, double tp)
        {
            return m_specifications.ShearGrossAreaWeldedPlate(L, tp); 
        }




        /// <summary>
        /// (Vb = Anp in DesVerSts) Defined in Figure 9.4 of the WAM Manual Page 355
        /// </summary>
        /// <param name="L"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double TensionNetAreaWeldedPlate(double L, double tp)
        {
            return m_specifications.TensionNetAreaWeldedPlate(L, tp); 
        }

        /// <summary>
        /// Gets the Minimum Rupture of Block Shear Rupture (DesVerPlt.xlsm)
        /// </summary>
        /// <param name="RnIn"></param>
        /// <param name="RnOut"></param>
        /// <returns></returns>
        public double MinimumBlockShearRupture(double RnIn, double RnOut)
        {
            return m_specifications.MinimumBlockShearRupture(RnIn, RnOut); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture for Out side plate failure
        /// </summary>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <param name="Fu"></param>
        /// <param name="Fy"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double BlockShearRuptureOutSide(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy, int ConnectorNumber)
        {
            return m_specifications.BlockShearRuptureOutSide(Ant, Agv, Anv, ubs, Fu, Fy, ConnectorNumber); 
        }

        /// <summary>
        /// Gets the Block Shear Rupture for Out side plate failure
        /// </summary>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <param name="Fu"></param>
        /// <param name="Fy"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double BlockShearRuptureOutSide(m_ConnPlates.TGenericPlate Plate, double Ant, double Agv, double Anv, double ubs)
        {
            // Connector number is fixed at 1 so the outside block shear result is the full
            // capacity, undivided.
            return BlockShearRuptureOutSide(Ant, Agv, Anv, ubs, Plate.Material.Fu, Plate.Material.Fy, 1); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture for In Side Plate Failure
        /// </summary>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <param name="Fu"></param>
        /// <param name="Fy"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double BlockShearRuptureInSide(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy, int ConnectorNumber)
        {
            return m_specifications.BlockShearRuptureInSide(Ant, Agv, Anv, ubs, Fu, Fy, ConnectorNumber); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture for In Side Plate Failure
        /// </summary>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <param name="Fu"></param>
        /// <param name="Fy"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double BlockShearRuptureInSide(m_ConnPlates.TGenericPlate Plate, double Ant, double Agv, double Anv, double ubs)
        {
            // Connector number is fixed at 1 so the inside block shear result is the full
            // capacity, undivided.
            return BlockShearRuptureInSide(Ant, Agv, Anv, ubs, Plate.Material.Fu, Plate.Material.Fy, 1); 
        }

        /// <summary>
        /// Gets the Block Shear Rupture of the Plate, doesnt divide by connector number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double BlockShearRupture(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy, double ConnectorNumber)
        {
            return m_specifications.BlockShearRupture(Ant, Agv, Anv, ubs, Fu, Fy, ConnectorNumber); 
        }
        /// <summary>
        /// This overload has no connector number and is virtual, so a derived code class can
        /// replace it without affecting the overload that divides.
        /// </summary>
        public virtual double BlockShearRupture(double Ant, double Agv, double Anv, double ubs, double Fu, double Fy)
        {
            return m_specifications.BlockShearRupture(Ant, Agv, Anv, ubs, Fu, Fy); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture of the Plate, doesnt divide by connector number and is equals to 1.0
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <returns></returns>
        public double BlockShearRupture(m_ConnPlates.TGenericPlate Plate, double Ant, double Agv, double Anv, double ubs)
        {
            // A connector number of 1.0 leaves the capacity undivided.
            return BlockShearRupture(Plate, Ant, Agv, Anv, ubs, 1.0);
        }

        /// <summary>
        /// Gets the Block Shear Rupture of the Plate, doesnt divide by connector number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double BlockShearRupture(m_ConnPlates.TGenericPlate Plate, double Ant, double Agv, double Anv, double ubs, double ConnectorNumber)
        {
            return BlockShearRupture(Ant, Agv, Anv, ubs, Plate.Material.Fu, Plate.Material.Fy, ConnectorNumber); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture of the Plate doesnt divide by connector number and is equals to 1.0
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double BlockShearRupture(m_ConnPlates.TGenericPlate Plate)
        {
            // Parameters are derived from the plate geometry, and the connector number of 1.0
            // leaves the result undivided.
            return BlockShearRupture(Plate, 1.0);
        }


        /// <summary>
        /// Gets the Block Shear Rupture of the Plate, doesnt divide by connector number
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double BlockShearRupture(m_ConnPlates.TGenericPlate Plate, double ConnectorNumber)
        {
            // Initial zeros are only placeholders, since out parameters are always assigned by the
            // callee.
            double Ant = 0;
            double Agv = 0;
            double Anv = 0;
            double ubs = 0;


            // The four out parameters start at zero and are overwritten here; the rupture call
            // after it depends on this step having run.
            CalculateBlockShearRuptureParameters(Plate, out Ant, out Agv, out Anv, out ubs);

            return BlockShearRupture(Plate, Ant, Agv, Anv, ubs, ConnectorNumber);

        }

        /// <summary>
        /// Gets the Block Shear Rupture Parameters
        /// </summary>
        /// <param name="nCol"></param>
        /// <param name="nRow"></param>
        /// <param name="tp"></param>
        /// <param name="leH"></param>
        /// <param name="leV"></param>
        /// <param name="spaV"></param>
        /// <param name="spaH"></param>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        public void CalculateBlockShearRuptureParameters(int nCol, int nRow, double tp, double leH, double leV, double spaV, double spaH, double boltDiameter, m_SCFELements.HoleTypes holeType,
           m_SCFELements.SlotDirection vertSlot, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            m_specifications.CalculateBlockShearRuptureParameters(nCol, nRow, tp, leH, leV, spaV, spaH, boltDiameter,  GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), out Ant, out Agv, out Anv, out ubs); 
        }



        /// <summary>
        /// Gets the Block Shear Rupture Parameters
        /// </summary>        
        /// <param name="Plate"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        public void CalculateBlockShearRuptureParameters(m_ConnPlates.TGenericPlate Plate, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            // Plate values map to LeH, LeV, SpaV and SpaH in this order; swapping the spacings
            // changes which planes are treated as shear and which as tension.
            CalculateBlockShearRuptureParameters(Plate.ncol, Plate.nrow, Plate.tp, Plate.LeH, Plate.LeV, Plate.SpaV, Plate.SpaH, Plate.Bolt.Diameter, Plate.HoleType, Plate.VertSlot, out Ant, out Agv, out Anv, out ubs); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture Capacity for Axial Block Tension using Axial Reduction Stress Distribution
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double AxialBlockShearTension(m_DBElements.Bolt bolt, m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double leH, double spaH, double spaV, double tp, int nrow, int ncol, double Fu, double Fy, double ConnectorNumber = 1.0)
        {
            double Ant = 0;
            double Agv = 0;
            double Anv = 0;
            double ubs = 0;

            // The axial parameter set is used here, not the shear-plane set from
            // CalculateBlockShearRuptureParameters, so axial tension uses LeH, SpaH and SpaV in
            // the axial reduction layout.
            CalculateAxialBlockShearRuptureParameters
                (bolt, holeType, vertSlot, leH, spaH, spaV, tp, nrow, ncol, out Ant, out Agv, out Anv, out ubs);

            // Fu and Fy are supplied by the caller here rather than read from a plate, so this
            // overload can be used for members without a plate object.
            return BlockShearRupture(Ant, Agv, Anv, ubs, Fu, Fy, ConnectorNumber); 
        }

        /// <summary>
        /// Gets the Block Shear Rupture Capacity for Axial Block Tension using Axial Reduction Stress Distribution
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double AxialBlockShearTension(m_ConnPlates.TGenericPlate Plate, double ConnectorNumber)
        {
            // Fu and Fy are taken from the plate's material so the generic overload receives
            // consistent material values.
            return AxialBlockShearTension(Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.LeH, Plate.SpaH, Plate.SpaV, Plate.tp, Plate.nrow, Plate.ncol, Plate.Material.Fu, Plate.Material.Fy, ConnectorNumber); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture Capacity for Axial Block Tension using Axial Reduction Stress Distribution
        /// Doens't divide be connector number
        /// </summary>
        /// <param name="Plate"></param>
        /// <returns></returns>
        public double AxialBlockShearTension(m_ConnPlates.TGenericPlate Plate)
        {
            // A connector number of 1.0 leaves the capacity undivided.
            return AxialBlockShearTension(Plate, 1.0); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture Parameters for Plate on the Column Side with Axial Reduction Stress Distribution
        /// </summary>
        /// <param name="boltDiameter"></param>
        /// <param name="holeType"></param>
        /// <param name="vertSlot"></param>
        /// <param name="leH"></param>
        /// <param name="spaH"></param>
        /// <param name="spaV"></param>
        /// <param name="tp"></param>
        /// <param name="nrow"></param>
        /// <param name="ncol"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        public void CalculateAxialBlockShearRuptureParameters(double boltDiameter, m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double leH, double spaH, double spaV, double tp, int nrow, int ncol, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            m_specifications.CalculateAxialBlockShearRuptureParameters(boltDiameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), leH, spaH, spaV,
                 tp, nrow, ncol, out Ant, out Agv, out Anv, out ubs); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture Parameters for Plate on the Column Side with Axial Reduction Stress Distribution
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        public void CalculateAxialBlockShearRuptureParameters(m_DBElements.Bolt bolt, m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double leH, double spaH, double spaV, double tp, int nrow, int ncol, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            // Only the bolt diameter is used from the bolt object.
            m_specifications.CalculateAxialBlockShearRuptureParameters(bolt.Diameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), leH, spaH, spaV,
                 tp, nrow, ncol, out Ant, out Agv, out Anv, out ubs); 
        }


        public void CalculateAxialBlockShearRuptureParametersBracingConnections(double boltDiameter , m_SCFELements.HoleTypes holeType, m_SCFELements.SlotDirection vertSlot, double longDistToEdge, double longSpacing, double transvSpacing, double thickness, int nrow, int ncol, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            m_specifications.CalculateAxialBlockShearRuptureParametersBracingConnections(boltDiameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot),  longDistToEdge,  longSpacing,  transvSpacing, thickness, nrow, ncol, out Ant,  out Agv, out Anv, out ubs); 
        }

        /// <summary>
        /// Gets the Block Shear rupture Parameters for Plate on the Column Side with Axial Reduction Stress Distribution
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Ant"></param>
        /// <param name="Agv"></param>
        /// <param name="Anv"></param>
        /// <param name="ubs"></param>
        public void CalculateAxialBlockShearRuptureParameters(m_ConnPlates.TGenericPlate Plate, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            // This uses the bolt-object overload, which forwards only the diameter.
            CalculateAxialBlockShearRuptureParameters(Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.LeH, Plate.SpaH, Plate.SpaV, Plate.tp, Plate.nrow, Plate.ncol, out Ant, out Agv, out Anv, out ubs); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture Strength for Plate for Axial Load with Axial Reduction Stress Distribution
        /// Doens't divide be connector number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="b"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public double AxialBlockShearTension(m_ConnPlates.TGenericPlate Plate, double b, double l)
        {
            // This overload reads Setback, tp, Fu and Fy from the plate and ignores its bolt
            // layout, so b and l define the block directly.
            return m_specifications.AxialBlockShearTension(Plate.Setback, Plate.tp, b, l, Plate.Material.Fu, Plate.Material.Fy); 
        }


        /// <summary>
        /// Gets the Block Shear Rupture Strength for Welded Plate for Axial Load with Axial Reduction Stress Distribution
        /// Doens't divide be connector number
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="b"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public double AxialBlockShearTensionWeldedPlate(double setback, double tp, double b, double l, double Fu, double Fy)
        {
            return m_specifications.AxialBlockShearTensionWeldedPlate(setback, tp, b, l, Fu, Fy); 
        }


        /// <summary>
        /// Gets the Shear Gross area on planes subjected to shear that consider the bolt hole diameter
        /// </summary>
        /// <param name="L"></param>
        /// <param name="nc"></param>
        /// <param name="g"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double ShearGrossAreaForAxialBlockShear(double L, int nc, double g, double tp, int connectorNumber)
        {
            return m_specifications.ShearGrossAreaForAxialBlockShear(L, nc, g, tp, connectorNumber); 
        }


        /// <summary>
        /// Gets the Shear Gross area on planes subjected to shear that consider the bolt hole diameter
        /// </summary>
        /// <param name="L"></param>
        /// <param name="nc"></param>
        /// <param name="g"></param>
        /// <param name="tp"></param>
        /// <returns></returns>
        public double ShearGrossAreaForAxialBlockShear(double L, int nc, double g, double tp)
        {
            // A connector number of 1 leaves the area undivided.
            return ShearGrossAreaForAxialBlockShear(L, nc, g, tp, 1); 
        }


        /// <summary>
        /// Gets the Shear Net area on planes subjected to shear that consider the bolt hole diameter
        /// </summary>
        /// <param name="Lh"></param>
        /// <param name="nc"></param>
        /// <param name="g"></param>
        /// <param name="tp"></param>
        /// <param name="dhh"></param>
        /// <returns></returns>
        public double ShearNetAreaForAxialBlockShear(double L, int nc, double g, double tp, double dhh, int connectorNumber)
        {
            return m_specifications.ShearNetAreaForAxialBlockShear(L, nc, g, tp, dhh, connectorNumber); 
        }

        /// <summary>
        /// Gets the Shear Net Area on planes subjected to shear that consider the bolt hole diameter
        /// </summary>
        /// <param name="L"></param>
        /// <param name="nc"></param>
        /// <param name="g"></param>
        /// <param name="tp"></param>
        /// <param name="dhh"></param>
        /// <returns></returns>
        public double ShearNetAreaForAxialBlockShear(double L, int nc, double g, double tp, double dhh)
        {
            // A connector number of 1 leaves the area undivided.
            return ShearNetAreaForAxialBlockShear(L, nc, g, tp, dhh, 1); 
        }



        /// <summary>
        /// Gets the Tension Net Area on planes subjected to tension that consider the bolt hole diameter
        /// </summary>
        /// <param name="L"></param>
        /// <param name="spaH"></param>
        /// <param name="dhh"></param>
        /// <param name="tp"></param>
        /// <param name="nc"></param>
        /// <returns></returns>
        public double TensionNetAreaForAxialBlockShear(double L, double spaH, double dhh, double tp, int nc)
        {
            return m_specifications.TensionNetAreaForAxialBlockShear(L, spaH, dhh, tp, nc); 
        }

        /// <summary>
        /// Gets the Tension Net Area on planes subjected to tension that consider the bolt hole diameter
        /// </summary>
        /// <param name="spaV"></param>
        /// <param name="dhv"></param>
        /// <param name="tp"></param>
        /// <param name="nrow"></param>
        /// <returns></returns>
        public double TensionNetAreaForAxialCentralBlockShear(double spaV, double dhv, double tp, int nrow)
        {
            return m_specifications.TensionNetAreaForAxialCentralBlockShear(spaV, dhv, tp, nrow); 
        }

        /// <summary>
        /// New How members and Drag 190.3
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="E"></param>
        /// <param name="Lc"></param>
        /// <param name="rg"></param>
        /// <param name="Ag"></param>
        /// <returns></returns>
        public double PlateCompressiveStrengthBase(double Fy, double E, double Lc, double rg, double Ag, int ConnectorNumber = 1)
        {
            return m_specifications.PlateCompressiveStrengthBase(Fy, E, Lc, rg, Ag, ConnectorNumber); 
        }


        /// <summary>
        /// Gets one Plate Compressive Capacity -- New How method and Drag 190.3
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="E"></param>
        /// <param name="Lc"></param>
        /// <param name="K"></param>
        /// <param name="rg"></param>
        /// <param name="Ag"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double PlateCompressiveStrengthBase(double Fy, double E, double Lc, double K, double rg, double Ag, int ConnectorNumber)
        {
            return m_specifications.PlateCompressiveStrengthBase(Fy, E, Lc, K, rg, Ag, ConnectorNumber); 
        }


        /// <summary>
        /// Gets one compressive capacity of a plate. New How method and Drag 190.3
        /// </summary>
        /// <param name="Tp"></param>
        /// <param name="Fy"></param>
        /// <param name="E"></param>
        /// <param name="Lc"></param>
        /// <param name="OverriddenLengthPlate"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double PlateCompressiveStrength(double Tp, double Fy, double E, double Lc, double OverriddenLengthPlate, int ConnectorNumber)
        {
            return m_specifications.PlateCompressiveStrength(Tp, Fy, E, Lc, OverriddenLengthPlate, ConnectorNumber); 
        }


        /// <summary>
        /// Gets one plate compressive capacity
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Lc"></param>
        /// <param name="OverriddenLengthPlate"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double PlateCompressiveStrength(m_ConnPlates.TGenericPlate Plate, double Lc, double OverriddenLengthPlate, int ConnectorNumber)
        {
            // Thickness, Fy and E come from the plate, while Lc and the length come from the
            // caller.
            return PlateCompressiveStrength(Plate.tp, Plate.Material.Fy, Plate.Material.E, Lc, OverriddenLengthPlate, ConnectorNumber);
        }


        /// <summary>
        /// Gets one plate compressive capacity
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Lc"></param>
        /// <param name="OverriddenLengthPlate"></param>
        /// <returns></returns>
        public double PlateCompressiveStrength(m_ConnPlates.TGenericPlate Plate, double Lc, double OverriddenLengthPlate)
        {
            // A connector number of 1 leaves the strength undivided.
            return PlateCompressiveStrength(Plate, Lc, OverriddenLengthPlate, 1);
        }


        /// <summary>
        /// Gets one plate compressive capacity
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="Lc"></param>
        /// <returns></returns>
        public double PlateCompressiveStrength(m_ConnPlates.TGenericPlate Plate, double Lc)
        {
            // The plate's stored L serves as the length when no override is given.
            return PlateCompressiveStrength(Plate, Lc, Plate.L);
        }


        /// <summary>
        /// Gets the Plate Compressive Strength, not dividing by the Nable -- as in the drag 190.3, But it is how most of the code do it
        /// </summary>
        /// <param name="MaterialFy"></param>
        /// <param name="GrossArea"></param>        
        /// <returns></returns>
        public double PlateSimpleCompressiveStrength(double MaterialFy, double GrossArea)
        {
            return m_specifications.PlateSimpleCompressiveStrength(MaterialFy, GrossArea); 
        }






        /// <summary>
        /// Gets the Beam Flexural Capacity
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="tp"></param>
        /// <param name="bf"></param>
        /// <param name="Zx"></param>
        /// <param name="Fy"></param>
        /// <param name="Fu"></param>
        /// <param name="boltDIameter"></param>
        /// <param name="holeType"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BeamFlexuralCapacity(m_ConnPlates.TGenericPlate Plate)
        {
            // Only welded plates keep their own slot direction; every other connection type is
            // checked as if the slot ran parallel to the force, whatever VertSlot the plate holds.
            if (Plate.PlateType == m_SCFELements.ConnectionTypes.WeldedPlate)
                return BeamFlexuralCapacity(Plate, Plate.VertSlot);
            else
                return BeamFlexuralCapacity(Plate, m_SCFELements.SlotDirection.ParallelToForce);
        }


        /// <summary>
        /// Gets the Beam Flexural Capacity
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="tp"></param>
        /// <param name="bf"></param>
        /// <param name="Zx"></param>
        /// <param name="Fy"></param>
        /// <param name="Fu"></param>
        /// <param name="boltDIameter"></param>
        /// <param name="holeType"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BeamFlexuralCapacity(m_ConnPlates.TGenericPlate Plate, m_SCFELements.SlotDirection VertSlot)
        {
            // Plate.Section must be set, since flange width, thickness, Sxx and Zxx are read from
            // it.
            return BeamFlexuralCapacity(Plate.PlateType, Plate.Bolt, Plate.HoleType, VertSlot, Plate.Section.bf, Plate.Section.tf, Plate.Material.Fy, Plate.Material.Fu, Plate.Section.Sxx, Plate.Section.Zxx, Plate.ncol); 
        }

        /// <summary>
        /// Gets the Beam Flexural Capacity
        /// </summary>
        /// <param name="connectionType"></param>
        /// <param name="tp"></param>
        /// <param name="bf"></param>
        /// <param name="Zx"></param>
        /// <param name="Fy"></param>
        /// <param name="Fu"></param>
        /// <param name="boltDIameter"></param>
        /// <param name="holeType"></param>
        /// <param name="ncol"></param>
        /// <returns></returns>
        public double BeamFlexuralCapacity(m_SCFELements.ConnectionTypes connectionType, m_DBElements.Bolt bolt, m_SCFELements.HoleTypes holeType,
            m_SCFELements.SlotDirection VertSlot, double bf, double tf, double Fy, double Fu, double Sxx, double Zxx, int ncol)
        {
            // Only the bolt diameter and the converted enums reach the formula.
            return m_specifications.BeamFlexuralCapacity(GetConvertedConnectionType(connectionType), bolt.Diameter, GetConvertedHoleTypes(holeType),
                GetConvertedSlotDirection(VertSlot), bf, tf, Fy, Fu, Sxx, Zxx, ncol);
        }

        /// <summary>
        ///  Gets the Buckling Capacity of the Flexural Buckling
        /// </summary>
        /// <param name="Fcr"></param>
        /// <param name="K"></param>
        /// <param name="L"></param>
        /// <param name="i"></param>
        /// <param name="Area"></param>
        /// <param name="Q"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double FlexuralBuckling(m_DBElements.Material  Material, double K , double L, double r, double Area, double Q, double ConnectorNumber)
        {
            // The critical stress is computed from the material first and then passed along with
            // K, L, r and Q, so the same slenderness inputs reach the specification twice and must
            // match.
            return m_specifications.FlexuralBuckling(CriticalStressBuckling(Material, K, L, r, Q), K, L, r, Area, Q, ConnectorNumber);
        }

        /// <summary>
        /// New How Members without sidesway
        /// </summary>
        /// <param name="MaterialFy"></param>
        /// <param name="MaterialE"></param>
        /// <param name="K"></param>
        /// <param name="L"></param>
        /// <param name="r"></param>
        /// <param name="Area"></param>
        /// <param name="Q"></param>
        /// <param name="connectorNumber"></param>
        /// <returns></returns>
        public double FlexuralBuckling(double MaterialFy, double MaterialE, double K, double L, double r, double Area, double Q, double connectorNumber)
        {
            // Fe must come from E, K, L and r before Fcr, because the critical stress for this
            // overload is derived from Fy, Fe and Q rather than from a Material object.
            double Fe = ElasticCriticalStress(MaterialE, K, L, r); 
            double Fcr = CriticalStressBuckling(MaterialFy, Fe, Q);

            return m_specifications.FlexuralBuckling(Fcr, K, L, r, Area, Q, connectorNumber); 
        }

        /// <summary>
        /// How Members without sidesway -- New
        /// </summary>
        /// <param name="MaterialFy"></param>
        /// <param name="MaterialE"></param>
        /// <param name="K"></param>
        /// <param name="L"></param>
        /// <param name="r"></param>
        /// <param name="Area"></param>
        /// <param name="Q"></param>
        /// <param name="ConnectorNumber"></param>
        /// <returns></returns>
        public double FlexuralBuckling(m_DBElements.Material Material, double K, double L, double r, double Area, double Q)
        {
            // A connector number of 1.0 leaves the buckling capacity undivided.
            return FlexuralBuckling(Material, K, L, r, Area, Q, 1.0); 
        }
    }
}
