/*
 * Holds the inputs for a CSA bolted end-plate shear connection from a beam to a column flange and
 * moves them between the editor, storage, the analytical model and a SimpleEndPlateJoint used for
 * design. Each descriptor declared after Loads has an integer ID from 2 to 36, and VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all key on those IDs,
 * so the numbering and every switch must stay in step. AssignModelData pulls beam and column data
 * from the model joint. AssingData pushes every value into the design joint and parameters and
 * then calls UpdateData, and AcquireData reads the active values back. Save and Load use the same
 * named keys, and the constructor must set the database before the defaults are assigned, because
 * the defaults read names from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using QuantityAA = Bentley.Structural.Units.Quantity;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the model joint interface that AssignModelData and
    /// CanAssignModelJoint cast to. The Design attribute names the joint and parameter types that
    /// AssingData and AcquireData cast to. Keep these attribute types and those casts in step.
    /// </summary>
    [Connection("Bentley.CSA.EPShearBCF", "EP", "EPShearBCF.html", "{0CF7CCC6-5922-4ECA-8033-88961F36A737}")]
    [CSAConnection("Shear", "BeamToColumnFlange", "End plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersCSA))]

    public class EPShearBCF : SteelConnection, IEPShearBCF
    {
        /// <summary>
        /// Database passed in by the constructor. It supplies the default section, material, weld
        /// and bolt names, resolves names during validation in HasError, and turns names into
        /// Section, Material, Weld and Bolt objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Load set created in the constructor and replaced nowhere else; it is saved, loaded and
        /// copied through its own methods rather than by descriptor ID, and EqualData does not
        /// compare it. The descriptors declared after it take IDs 2 to 36 in declaration order,
        /// which is the numbering HasError, IsActive, EqualData and AcquireData use.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// Also decides whether ID 5, ContactSurfaceClass, is active, so while this is false the
        /// surface class is not compared in EqualData or read back in AcquireData.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// Written to the CSA design parameters only when they are supplied, and stored by Save as
        /// an int.
        /// </summary>
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// Section name looked up in the database. Its shape decides whether SkewAngle, SlopeAngle
        /// and Rotation (IDs 8, 9 and 12) are active, and it also feeds the top-row check for ID
        /// 24.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// HasError accepts values whose magnitude is below 60 plus MathEx.ZERO; EqualData treats
        /// two values as equal when they differ by no more than MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Same rules as SkewAngle, except that the limit is 45 plus MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// IsActive always reports ID 11 as inactive, so this value is not compared in EqualData or
        /// read back in AcquireData. AssingData still sends it to the joint, and AssignModelData
        /// still sets it from the model beam.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1, Ct, Dc2 and Cb go to the design joint as top cope depth, top cope length, bottom
        /// cope depth and bottom cope length. HasError requires each to be zero or more, and the
        /// three cope visibility methods test which of them are above zero.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Dc1 { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ct { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Dc2 { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Sent to the joint as IsColumnEnd, and to the design parameters when they are supplied.
        /// AssignModelData sets it from the model column's IsTop flag.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// Sent to the joint as EndPlateThickness; HasError requires it to be greater than zero (ID
        /// 21).
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// Only TopLocated makes BoltDistanceToTopBeamFlange (ID 24) active, so that value is
        /// compared, read back and offered for editing only in that position.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        /// <summary>
        /// Checked together with the beam section, Dc1 and Lev by
        /// TopRowDistanceValidForBeamGeometry. AssingData also sets UseBoltDistanceToLocateAngle to
        /// true alongside it.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BoltDistanceToTopBeamFlange { get; set; }
        /// <summary>
        /// Weld name that AssingData resolves to a Weld object for WeldBeam; the size below goes to
        /// the joint as BeamWeldSize.
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity EndPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Bolt name that AssingData resolves to the joint's BoltsSupport object; HasError requires
        /// it to pass ValidBolt.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Number of bolt rows on the end plate. HasError rejects values under 2, and AssingData
        /// pairs it with a fixed column count of 2.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        /// <summary>
        /// SpaH, SpaV, Lev and Leh go to the joint as EndPlateSupportSpaH, EndPlateSupportSpaV,
        /// EndPlateSupportLeV and EndPlateSupportLeH, and each must be greater than zero.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SpaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity SpaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Lev { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Leh { get; set; }
        /// <summary>
        /// The hole type decides whether the matching slot direction is active: only ShortSlot or
        /// Oversize makes ID 34 active. EndPlateBoltHT does the same for ID 36.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Copies the load set into the target's existing Loads object through LoadsV2Ax.CopyDataTo
        /// instead of assigning a new one. CopyDataTo calls this after the descriptor values.
        /// </summary>
        private void CopySpreadsheetsTo(IEPShearBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
      
        /// <summary>
        /// Sets every descriptor except Loads to its default; the constructor and ResetToDefaults
        /// both call it. Several defaults are names read from the database, so mDatabase must
        /// already be set.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly. Calling ResetToDefaults here would reach the
            // override below, which calls this method again and would recurse without end.
            base.ResetToDefaults();
            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;
            // Slip resistance starts off, which leaves ID 5 (ContactSurfaceClass) inactive until
            // it is switched on.
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            // Lengths are parsed from persistence strings that include their unit, so every
            // default starts in millimetres. The four cope values start at zero, which passes the
            // zero-or-more checks and leaves all three cope visibility methods returning false.
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // The 6 mm plate thickness and the 5 mm weld size below are both above zero, as
            // HasError requires for IDs 21 and 26.
            tp = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // CenterLocated keeps ID 24 inactive by default, so the 80 mm bolt distance below is
            // not compared or read back until the position changes to TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count that HasError accepts for ID 28.
            Nrow = 2;
            SpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
            SpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            Leh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            // Standard holes keep IDs 34 and 36 inactive, so the slot directions set here are not
            // compared or read back until a short-slot or oversize hole type is chosen.
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.TransverseToForce;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.TransverseToForce;
        }

        /// <summary>
        /// Reports 37 to the base class; VariableName supplies labels for IDs 1 to 36.
        /// </summary>
        protected override int GetDataCount()
        {
            return 37;
        }

        /// <summary>
        /// Maps a descriptor ID to its localized label from LanguageStrings.CSAStrings. Any ID
        /// outside 1 to 36 returns an empty string rather than throwing.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                 return LanguageStrings.CSAStrings.LABEL_DEP_00000014;
                
                case 2:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000015;
               
                case 3:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000016;
              
                case 4:
                return LanguageStrings.CSAStrings.LABEL_JOA_00000002;
                
                case 5:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000018;
                
                case 6:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000019;
               
                case 7:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000001A;
               
                case 8:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000001B;
                
                case 9:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000001C;
               
                case 10:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000001D;
               
                case 11:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
               
                case 12:
                return LanguageStrings.CSAStrings.LABEL_SER_00000078;
                
                case 13:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000020;
                
                case 14:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000021;
               
                case 15:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000022;
               
                case 16:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000023;
                
                case 17:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000024;
                
                case 18:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000025;
                
                case 19:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000026;
                
                case 20:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000027;
                
                case 21:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                
                case 22:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                
                case 23:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000106;
                
                case 24:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000107;
               
                case 25:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000003B;
                
                case 26:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000108;
                
                case 27:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                
                case 28:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                
                case 29:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                
                case 30:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                
                case 31:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000010C;
                
                case 32:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000010D;
                
                case 33:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                
                case 34:
                return LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                
                case 35:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000010E;
                
                case 36:
                return LanguageStrings.CSAStrings.LABEL_DEP_0000010F;
                
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the descriptor with this ID passes, or an integer code when it fails.
        /// Name-based IDs follow one order: a blank or whitespace name gives 0, a name the database
        /// does not resolve gives 1, and only after that do the shape, material, weld or bolt
        /// checks run, each with its own code. IDs with no case here, such as 2 to 5, 10, 12, 19,
        /// 20, 23 and 33 to 36, always return null. The method does not consult IsActive itself.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    {
                        if (string.IsNullOrWhiteSpace(BeamSection))
                        {
                            return 0;
                        }
                        Section section = mDatabase.Sections[BeamSection];
                        if (section == null)
                        {
                            return 1;
                        }
                        
                        if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.I))
                        {
                            return 48;
                        }
                        
                        // Code 49 comes only when the whole condition holds. With the default
                        // SkewAngle of 0, the right-hand test is false because 0 is below 1, so no
                        // error is reported. The next test applies the same form to SlopeAngle.
                        if ((!(Math.Abs(SkewAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SkewAngle) < 1))
                        {
                            return 49;
                        }
                       
                        if ((!(Math.Abs(SlopeAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SlopeAngle) < 1))
                        {
                            return 49;
                        }

                        break;
                    }

                case 7:
                    {
                        if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        {
                            return 0;
                        }
                        Material material = mDatabase.Materials[BeamPlateMaterial];
                        if (material == null)
                        {
                            return 1;
                        }
                        
                        if (!ValidMaterial(BeamPlateMaterial))
                        {
                            return 4;
                        }
                        break;
                    }

                case 8:
                    {

                        // The limit is 60 plus MathEx.ZERO, so 60 or -60 passes and 61 or -61
                        // gives code 6. Because the comparison is negated, NaN also gives code 6.
                        if (!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO))
                        {
                            return 6;
                        }
                        break;
                    }

                case 9:
                    {

                        // Same form with a limit of 45: 45 passes, and 46 or -46 gives code 6.
                        if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO))
                        {
                            return 6;
                        }
                        break;
                    }

                case 11:
                    {
                        // Code 2 whenever the beam section does not match I.
                        if (!(MatchesShape(BeamSection, SectionShapes.I)))
                        {
                            return 2;
                        }
                        break;
                    }

                case 13:
                    {
                        // Zero passes and -5 gives code 7. The same zero-or-more rule follows for
                        // Ct, Dc2 and Cb; because each test is negated, NaN fails as well.
                        if (!(Dc1.ToDouble() >= 0))
                        {
                            return 7;
                        }
                        break;
                    }

                case 14:
                    {
                        if (!(Ct.ToDouble() >= 0))
                        {
                            return 7;
                        }
                        break;
                    }

                case 15:
                    {
                        if (!(Dc2.ToDouble() >= 0))
                        {
                            return 7;
                        }
                        break;
                    }

                case 16:
                    {
                        if (!(Cb.ToDouble() >= 0))
                        {
                            return 7;
                        }
                        break;
                    }

                case 17:
                    {
                        if (string.IsNullOrWhiteSpace(SupportSection))
                        {
                            return 0;
                        }
                        Section section = mDatabase.Sections[SupportSection];
                        if (section == null)
                        {
                            return 1;
                        }
                        if (!(MatchesShape(SupportSection, SectionShapes.I)))
                        {
                            return 12;
                        }
                        break;
                    }

                case 18:
                    {
                        if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        {
                            return 0;
                        }
                        Material material = mDatabase.Materials[SupportPlateMaterial];
                        if (material == null)
                        {
                            return 1;
                        }
                        // Material IDs 7, 18 and 22 share the same sequence: 0 for a blank name, 1
                        // for an unknown name, and 4 when ValidMaterial rejects the material.
                        if (!ValidMaterial(SupportPlateMaterial))
                        {
                            return 4;
                        }
                        break;
                    }

                case 21:
                    {
                        // Strictly positive: 0 gives code 5, and so does NaN, since the comparison
                        // is negated.
                        if (!(tp.ToDouble() > 0))
                        {
                            return 5;
                        }
                        break;
                    }

                case 22:
                    {
                        if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        {
                            return 0;
                        }
                        Material material = mDatabase.Materials[EndPlateMaterial];
                        if (material == null)
                        {
                            return 1;
                        }
                        if (!ValidMaterial(EndPlateMaterial))
                        {
                            return 4;
                        }
                        break;
                    }

                case 24:
                    {
                        if (!(TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), Lev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble())))
                        {
                            return 37;
                        }
                        break;
                    }

                case 25:
                    {
                        if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        {
                            return 0;
                        }
                        Weld weldbeam = mDatabase.Welds[EndPlateWeldsWeld];
                        if (weldbeam == null)
                        {
                            return 1;
                        }
                        // Once the name resolves, code 9 when ValidWelds rejects the weld.
                        if (!ValidWelds(EndPlateWeldsWeld))
                        {
                            return 9;
                        }
                        break;
                    }

                case 26:
                    {
                        if (!(EndPlateWeldsWeldSize.ToDouble() > 0))
                        {
                            return 5;
                        }
                        break;
                    }

                case 27:
                    {
                        if (string.IsNullOrWhiteSpace(Bolt))
                        {
                            return 0;
                        }
                        Bolt boltsupport = mDatabase.Bolts[Bolt];
                        if (boltsupport == null)
                        {
                            return 1;
                        }
                        // Once the name resolves, code 10 when ValidBolt rejects the bolt.
                        if (!ValidBolt(Bolt))
                        {
                            return 10;
                        }
                        break;
                    }

                case 28:
                    {
                        // Nrow of 1, 0 or below gives code 18; 2 and above pass.
                        if (Nrow < 2)
                        {
                            return 18;
                        }
                        break;
                    }

                case 29:
                    {                        
                        
                        // SpaH, SpaV, Lev and Leh all use code 5 for a value that is not greater
                        // than zero.
                        if (!(SpaH.ToDouble() > 0))
                        {
                            return 5;
                        }
                        break;
                    }

                case 30:
                    {

                        if (!(SpaV.ToDouble() > 0))
                        {
                            return 5;
                        }
                        break;
                    }

                case 31:
                    {
                        if (!(Lev.ToDouble() > 0))
                        {
                            return 5;
                        }
                        break;
                    }

                case 32:
                    {
                        if (!(Leh.ToDouble() > 0))
                        {
                            return 5;
                        }
                        break;
                    }

            }
            // Reached when no case matched or every check in the matched case passed.
            return null;
        }
        /// <summary>
        /// Stores the database before assigning defaults, since the defaults read section,
        /// material, weld and bolt names from it. Loads is created last, under the name Loads.
        /// </summary>
        public EPShearBCF(Guid ID, IConnectionDatabase Database)
                     : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies the base data, then every descriptor, then the load set. Target must implement
        /// IEPShearBCF; otherwise the as-cast gives null and the first assignment throws
        /// NullReferenceException. Values are assigned whether or not their IDs are active.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IEPShearBCF T = Target as IEPShearBCF;
            T.ShearedEdges = ShearedEdges;
            T.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            T.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            T.ContactSurfaceClass = ContactSurfaceClass;
            T.BeamSection = BeamSection;
            T.BeamPlateMaterial = BeamPlateMaterial;
            T.SkewAngle = SkewAngle;
            T.SlopeAngle = SlopeAngle;
            T.ConnEccHrz = ConnEccHrz;
            T.BeamFlangePosition = BeamFlangePosition;
            T.Rotation = Rotation;
            T.Dc1 = Dc1;
            T.Ct = Ct;
            T.Dc2 = Dc2;
            T.Cb = Cb;
            T.SupportSection = SupportSection;
            T.SupportPlateMaterial = SupportPlateMaterial;
            T.ColumnEnd = ColumnEnd;
            T.SupportFlangePosition = SupportFlangePosition;
            T.tp = tp;
            T.EndPlateMaterial = EndPlateMaterial;
            T.PosC = PosC;
            T.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            T.EndPlateWeldsWeld = EndPlateWeldsWeld;
            T.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            T.Bolt = Bolt;
            T.Nrow = Nrow;
            T.SpaH = SpaH;
            T.SpaV = SpaV;
            T.Lev = Lev;
            T.Leh = Leh;
            T.SupportPlateBoltHT = SupportPlateBoltHT;
            T.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            T.EndPlateBoltHT = EndPlateBoltHT;
            T.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(T);
        }

        /// <summary>
        /// Decides which descriptors currently apply; EqualData, AcquireData and
        /// ObtainEditionVariableData skip inactive IDs. IDs not listed here fall through to the
        /// base class.
        /// </summary>
        public override bool IsActive(int ID)
        {

            switch (ID)
            {
                case 5: return ConsiderSlipResistanceAtBeam;
                case 8: return MatchesShape(BeamSection, SectionShapes.I);
                case 9: return MatchesShape(BeamSection, SectionShapes.I);
                // ID 11 (BeamFlangePosition) is never active here.
                case 11: return false;
                case 12: return MatchesShape(BeamSection, SectionShapes.I);
                case 19: return MatchesShape(SupportSection, SectionShapes.I);
                case 20: return MatchesShape(SupportSection, SectionShapes.I)
                              && (!IsBuiltUpSectionSymmetric(SupportSection));
                case 24: return PosC == ConnectionPosition.TopLocated;
             
                // Only ShortSlot or Oversize support holes make ID 34 active, and ID 36 follows
                // EndPlateBoltHT the same way.
                case 34: return (SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.Oversize);
                case 36: return (EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.Oversize);
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns false for any object that is not an EPShearBCF, then compares only the
        /// descriptors whose IDs are active, judged on this instance and not on Other. For example,
        /// with ConsiderSlipResistanceAtBeam false here, ID 5 is inactive, so different
        /// ContactSurfaceClass values still compare equal. Base data and Loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EPShearBCF)) return false;
            EPShearBCF T = Other as EPShearBCF;
            if (IsActive(2) && (T.ShearedEdges != ShearedEdges)) return false;
            if (IsActive(3) && (T.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)) return false;
            if (IsActive(4) && (T.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)) return false;
            if (IsActive(5) && (T.ContactSurfaceClass != ContactSurfaceClass)) return false;
            // Names compare without regard to case, so "ABC" and "abc" count as the same section;
            // the other name fields below follow the same rule.
            if (IsActive(6) && (!T.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(7) && (!T.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            // Angles count as equal when they differ by no more than MathEx.ZERO, so tiny rounding
            // differences do not make two connections differ.
            if (IsActive(8) && (Math.Abs(T.SkewAngle - SkewAngle) > MathEx.ZERO)) return false;
            if (IsActive(9) && (Math.Abs(T.SlopeAngle - SlopeAngle) > MathEx.ZERO)) return false;
            if (IsActive(10) && (T.ConnEccHrz != ConnEccHrz)) return false;
            if (IsActive(11) && (T.BeamFlangePosition != BeamFlangePosition)) return false;
            if (IsActive(12) && (T.Rotation != Rotation)) return false;
            if (IsActive(13) && (T.Dc1 != Dc1)) return false;
            if (IsActive(14) && (T.Ct != Ct)) return false;
            if (IsActive(15) && (T.Dc2 != Dc2)) return false;
            if (IsActive(16) && (T.Cb != Cb)) return false;
            if (IsActive(17) && (!T.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(18) && (!T.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(19) && (T.ColumnEnd != ColumnEnd)) return false;
            if (IsActive(20) && (T.SupportFlangePosition != SupportFlangePosition)) return false;
            if (IsActive(21) && (T.tp != tp)) return false;
            if (IsActive(22) && (!T.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(23) && (T.PosC != PosC)) return false;
            if (IsActive(24) && (T.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)) return false;
            if (IsActive(25) && (!T.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(26) && (T.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)) return false;
            if (IsActive(27) && (!T.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(28) && (T.Nrow != Nrow)) return false;
            if (IsActive(29) && (T.SpaH != SpaH)) return false;
            if (IsActive(30) && (T.SpaV != SpaV)) return false;
            if (IsActive(31) && (T.Lev != Lev)) return false;
            if (IsActive(32) && (T.Leh != Leh)) return false;
            if (IsActive(33) && (T.SupportPlateBoltHT != SupportPlateBoltHT)) return false;
            if (IsActive(34) && (T.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot)) return false;
            if (IsActive(35) && (T.EndPlateBoltHT != EndPlateBoltHT)) return false;
            if (IsActive(36) && (T.EndPlateBoltVertSlot != EndPlateBoltVertSlot)) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint SimepleEPJoint = Joint as SimpleEndPlateJoint;
            DesignParametersCSA CSADesignParam = DesignParameters as DesignParametersCSA;
            
            if (CSADesignParam != null) CSADesignParam.ShearedEdges = ShearedEdges;
            if (CSADesignParam != null) CSADesignParam.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (CSADesignParam != null) CSADesignParam.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (CSADesignParam != null) CSADesignParam.ContactSurfaceClass = ContactSurfaceClass;
            SimepleEPJoint.BeamSection = mDatabase.Sections[BeamSection];
            SimepleEPJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            SimepleEPJoint.SkewAngle = SkewAngle;
            SimepleEPJoint.SlopeAngle = SlopeAngle;
            // Quantities become plain doubles here; AcquireData turns the joint's doubles back
            // into quantities with FromSample.
            SimepleEPJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            SimepleEPJoint.BeamFlangePosition = BeamFlangePosition;
            SimepleEPJoint.Rotation = Rotation;
            SimepleEPJoint.TopCopeDepth = Dc1.ToDouble();
            SimepleEPJoint.TopCopeLength = Ct.ToDouble();
            SimepleEPJoint.BottomCopeDepth = Dc2.ToDouble();
            SimepleEPJoint.BottomCopeLength = Cb.ToDouble();
            SimepleEPJoint.SupportSection = mDatabase.Sections[SupportSection];
            SimepleEPJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // ColumnEnd goes both to the design parameters, when present, and to the joint.
            if (CSADesignParam != null) CSADesignParam.IsColumnEnd = ColumnEnd;
            SimepleEPJoint.IsColumnEnd = ColumnEnd;
            SimepleEPJoint.SupportFlangePosition = SupportFlangePosition;            
            SimepleEPJoint.EndPlateThickness = tp.ToDouble();
            SimepleEPJoint.Material = mDatabase.Materials[EndPlateMaterial];
            SimepleEPJoint.PosOfConnection = PosC;
            SimepleEPJoint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
            SimepleEPJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            SimepleEPJoint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            SimepleEPJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            SimepleEPJoint.EndPlateSupportNrow =Nrow;
            SimepleEPJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            SimepleEPJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            SimepleEPJoint.EndPlateSupportLeV = Lev.ToDouble();
            SimepleEPJoint.EndPlateSupportLeH = Leh.ToDouble();
            SimepleEPJoint.SupportHoleType = SupportPlateBoltHT;
            SimepleEPJoint.SupportVertSlot = SupportPlateBoltVertSlot;         
            SimepleEPJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            SimepleEPJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These values are fixed for this connection rather than taken from descriptors: a
            // beam-to-column-flange support, two bolt columns on the end plate, a bolted support
            // connection, and positioning by bolt distance.
            SimepleEPJoint.SupportPositionType = JointType.BeamToColumnFlange;
            SimepleEPJoint.EndPlateSupportNcol = 2;
            SimepleEPJoint.SupportConnectionType = ConnectionTypes.Bolted;
            SimepleEPJoint.UseBoltDistanceToLocateAngle = true;
            // Kept after all the assignments above, so every value is in place when the joint
            // updates.
            SimepleEPJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from the design joint into the descriptors, but only for active IDs,
        /// so inactive values keep what they had. Object references come back as names, and only
        /// when the joint's object is not null, so a missing section, material, weld or bolt leaves
        /// the stored name unchanged. Joint must be a SimpleEndPlateJoint, since the cast result is
        /// used unguarded.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint SimepleEPJoint = Joint as SimpleEndPlateJoint;
            
            if (IsActive(6) && (SimepleEPJoint.BeamSection != null)) BeamSection = SimepleEPJoint.BeamSection.Name;
            if (IsActive(7) && (SimepleEPJoint.BeamMaterial != null)) BeamPlateMaterial = SimepleEPJoint.BeamMaterial.Name;
            if (IsActive(8)) SkewAngle = (SimepleEPJoint.SkewAngle);
            if (IsActive(9)) SlopeAngle = (SimepleEPJoint.SlopeAngle);
            if (IsActive(10)) ConnEccHrz = QuantityAA.FromSample(SimepleEPJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(11)) BeamFlangePosition = SimepleEPJoint.BeamFlangePosition;
            if (IsActive(12)) Rotation = SimepleEPJoint.Rotation;
            if (IsActive(13)) Dc1 = QuantityAA.FromSample(SimepleEPJoint.TopCopeDepth, Dc1);
            if (IsActive(14)) Ct = QuantityAA.FromSample(SimepleEPJoint.TopCopeLength, Ct);
            if (IsActive(15)) Dc2 = QuantityAA.FromSample(SimepleEPJoint.BottomCopeDepth, Dc2);
            if (IsActive(16)) Cb = QuantityAA.FromSample(SimepleEPJoint.BottomCopeLength, Cb);
            if (IsActive(17) && (SimepleEPJoint.SupportSection != null)) SupportSection = SimepleEPJoint.SupportSection.Name;
            if (IsActive(18) && (SimepleEPJoint.SupportMaterial != null)) SupportPlateMaterial = SimepleEPJoint.SupportMaterial.Name;
            if (IsActive(20)) SupportFlangePosition = SimepleEPJoint.SupportFlangePosition;
            if (IsActive(21)) tp = QuantityAA.FromSample(SimepleEPJoint.EndPlateThickness, tp);
            if (IsActive(22) && (SimepleEPJoint.Material != null)) EndPlateMaterial = SimepleEPJoint.Material.Name;
            if (IsActive(23)) PosC = SimepleEPJoint.PosOfConnection;
            if (IsActive(24)) BoltDistanceToTopBeamFlange = QuantityAA.FromSample(SimepleEPJoint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
            if (IsActive(25) && (SimepleEPJoint.WeldBeam != null)) EndPlateWeldsWeld = SimepleEPJoint.WeldBeam.Name;
            if (IsActive(26)) EndPlateWeldsWeldSize = QuantityAA.FromSample(SimepleEPJoint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(27) && (SimepleEPJoint.BoltsSupport != null)) Bolt = SimepleEPJoint.BoltsSupport.Name;
            if (IsActive(28)) Nrow = SimepleEPJoint.EndPlateSupportNrow;
            if (IsActive(29)) SpaH = QuantityAA.FromSample(SimepleEPJoint.EndPlateSupportSpaH, SpaH);
            if (IsActive(30)) SpaV = QuantityAA.FromSample(SimepleEPJoint.EndPlateSupportSpaV, SpaV);
            if (IsActive(31)) Lev = QuantityAA.FromSample(SimepleEPJoint.EndPlateSupportLeV, Lev);
            if (IsActive(32)) Leh = QuantityAA.FromSample(SimepleEPJoint.EndPlateSupportLeH, Leh);
            if (IsActive(33)) SupportPlateBoltHT = SimepleEPJoint.SupportHoleType;
            if (IsActive(34)) SupportPlateBoltVertSlot = SimepleEPJoint.SupportVertSlot;
            if (IsActive(35)) EndPlateBoltHT = SimepleEPJoint.EndPlateSupportHoleType;
            if (IsActive(36)) EndPlateBoltVertSlot = SimepleEPJoint.EndPlateSupportVertSlot;                       
        }

        /// <summary>
        /// Restores every descriptor except Loads; the base reset runs inside
        /// AssignDefaultVariablesValue.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the load set under Loads, then each descriptor under a key
        /// equal to its property name. Enums are written as ints and quantities go through
        /// QuantityRepositoryTools, so Load must use the same keys and the same forms to read them
        /// back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save key for key and in the same order. Each read passes the current value as
        /// its second argument, so when a fresh instance is loaded those are the constructor
        /// defaults. Enum values are read as ints and cast back to their types.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Returns the current value of one descriptor, formatted for an editor. Only Location 0 is
        /// handled; any other location, or any VariableName missing from the inner switch, throws
        /// ArgumentException. VariableName uses its own numbering, and each case maps it to a
        /// descriptor ID (15 to 6, 12 to 8, and so on). When the mapped ID is inactive, the case
        /// breaks and the method returns EditionVariableData.CreateAsInvalid().
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    {                        
                        switch (VariableName)
                        {
                            case 15:
                                if (IsActive(6))
                                {
                                    return new EditionVariableData(6, BeamSection, null, null);
                                }
                                break;
                            case 16:
                                if (IsActive(7))
                                {
                                    return new EditionVariableData(7, BeamPlateMaterial, null, null);
                                }
                                break;
                            case 12:
                                if (IsActive(8))
                                {
                                    // Angles are formatted with DataType.Angle; the lengths below
                                    // are first converted with ToUnitSystem and then formatted
                                    // with ToSmartString.
                                    return new EditionVariableData(8, SkewAngle.ToSmartString(DataType.Angle), null, null);
                                }
                                break;
                            case 13:
                                if (IsActive(9))
                                {
                                    return new EditionVariableData(9, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                                }
                                break;
                            case 86:
                                if (IsActive(10))
                                {
                                    return new EditionVariableData(10, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 18:
                                if (IsActive(13))
                                {
                                    return new EditionVariableData(13, Dc1.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 17:
                                if (IsActive(14))
                                {
                                    return new EditionVariableData(14, Ct.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 20:
                                if (IsActive(15))
                                {
                                    return new EditionVariableData(15, Dc2.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 19:
                                if (IsActive(16))
                                {
                                    return new EditionVariableData(16, Cb.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 35:
                                if (IsActive(17))
                                {
                                    return new EditionVariableData(17, SupportSection, null, null);
                                }
                                break;
                            case 36:
                                if (IsActive(18))
                                {
                                    return new EditionVariableData(18, SupportPlateMaterial, null, null);
                                }
                                break;
                            case 50:
                                if (IsActive(21))
                                {
                                    return new EditionVariableData(21, tp.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 54:
                                if (IsActive(22))
                                {
                                    return new EditionVariableData(22, EndPlateMaterial, null, null);
                                }
                                break;                           
                            case 11:
                                if (IsActive(26))
                                {
                                    return new EditionVariableData(26, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 30:
                                if (IsActive(27))
                                {
                                    return new EditionVariableData(27, Bolt, null, null);
                                }
                                break;
                            case 26:
                                if (IsActive(29))
                                {
                                    return new EditionVariableData(29, SpaH.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 25:
                                if (IsActive(30))
                                {
                                    return new EditionVariableData(30, SpaV.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 28:
                                if (IsActive(31))
                                {
                                    return new EditionVariableData(31, Lev.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 29:
                                if (IsActive(32))
                                {
                                    return new EditionVariableData(32, Leh.ToUnitSystem().ToSmartString(), null, null);
                                }
                                break;
                            case 31:
                                if (IsActive(33))
                                {
                                    // Enum values are shown through their localized description
                                    // rather than their member names.
                                    return new EditionVariableData(33, LanguageStrings.LanguageReport.Description(SupportPlateBoltHT), null, null);
                                }
                                break;
                            case 32:
                                if (IsActive(34))
                                {
                                    return new EditionVariableData(34, LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot), null, null);
                                }
                                break;
                            case 33:
                                if (IsActive(35))
                                {
                                    return new EditionVariableData(35, LanguageStrings.LanguageReport.Description(EndPlateBoltHT), null, null);
                                }
                                break;
                            case 34:
                                if (IsActive(36))
                                {
                                    return new EditionVariableData(36, LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot), null, null);
                                }
                                break;


                            // Unknown variable numbers throw instead of returning an invalid
                            // result.
                            default: throw new ArgumentException();
                        }
                    }
                    // Reached only when an inner case breaks because its ID is inactive, since the
                    // inner default throws.
                    break;
                default: throw new ArgumentException();
            }
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies beam data and column data from the analytical model joint, each group only when
        /// that member is present, so a missing beam or column leaves the current values in place.
        /// ModelJoint must be an IModelJointBeamColumnFlange, because the cast result is used
        /// without a null check.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange BeamJoint = ModelJoint as IModelJointBeamColumnFlange;
            if (BeamJoint.Beam != null) BeamSection = BeamJoint.Beam.Section;
            if (BeamJoint.Beam != null) BeamPlateMaterial = BeamJoint.Beam.Material;
            if (BeamJoint.Beam != null) SkewAngle = BeamJoint.Beam.SkewAngle;
            if (BeamJoint.Beam != null) SlopeAngle = BeamJoint.Beam.SlopeAngle;
            if (BeamJoint.Beam != null) BeamFlangePosition = BeamJoint.Beam.FlangePosition;
            // The model's rotation angle is converted by Func_SectionRotationAngle into a
            // SectionRotationAngle.
            if (BeamJoint.Beam != null) Rotation =Func_SectionRotationAngle( BeamJoint.Beam.RotationAngle);
            if (BeamJoint.Column != null) SupportSection = BeamJoint.Column.Section;
            if (BeamJoint.Column != null) SupportPlateMaterial = BeamJoint.Column.Material;
            // ColumnEnd is taken from the column's IsTop flag.
            if (BeamJoint.Column != null) ColumnEnd = BeamJoint.Column.IsTop;
            if (BeamJoint.Column != null) SupportFlangePosition = BeamJoint.Column.FlangePosition;
        }

        /// <summary>
        /// True when the top cope is complete (Dc1 and Ct both above zero) and the bottom cope is
        /// not (Dc2 or Cb not above zero). For example, Dc1 30, Ct 50 and Dc2 0 give true; setting
        /// Dc2 30 and Cb 50 makes it false, and CnxCopedSupInf_Visible returns true instead.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
            {
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                    {
                        return !(Cb.ToDouble() > 0);
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Mirror of CnxCopedSup_Visible for the bottom cope: true when Dc2 and Cb are above zero
        /// and Dc1 and Ct are not both above zero. Together with the other two cope methods, at
        /// most one of the three returns true for any set of cope values.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
            {
                if (Cb.ToDouble() > 0)
                {
                    if (Dc1.ToDouble() > 0)
                    {
                        return !(Ct.ToDouble() > 0);
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True only when all four cope values are above zero; the first value that is zero or
        /// negative returns false.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            if (Dc1.ToDouble() > 0)
            {
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                    {
                        if (Cb.ToDouble() > 0)
                        {
                            
                            return true;
                        }
                    }
                    return false;                    
                }
            }
            return false;
        }

        /// <summary>
        /// Always true, whatever the other inputs; the end plate width below behaves the same way.
        /// </summary>
        public bool EndPlateLength_Visible()        {        
        
            return true;
        }

        public bool EndPlateWidth_Visible()        {

            return true;
        }

        /// <summary>
        /// Accepts a model joint only when its members are prismatic, and otherwise reports error
        /// code 13. Errors is always assigned (empty on success), and the return value is true
        /// exactly when it is empty. ModelJoint must be an IModelJointBeamColumnFlange, since the
        /// cast result is used without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {                     
            IModelJointBeamColumnFlange ModelBeam = ModelJoint as IModelJointBeamColumnFlange;
            List<int> Err = new List<int>();
          
            if (!ModelBeam.AreMembersPrismatic) Err.Add(13);
            
            
            Errors = Err.ToArray();
            return Err.Count == 0;
        }
    }
}
