/*
 * Defines a directly welded moment beam splice whose editable state is a load spreadsheet, one
 * beam section name, one material name and a flange position. Names are kept as strings and only
 * resolved against the connection database when HasError validates them or when AssingData pushes
 * them into a DirectlyWeldedBeamSpliceJoint; AcquireData turns the joint's resolved objects back
 * into names. IsActive reports the flange position as inactive, so equality, acquisition and
 * editing skip it, while saving, loading, copying and assignment still carry it. The constructor
 * has to store the database before defaults are assigned, because the defaults are database
 * lookups.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CDFConnection = ConnectionDesignFramework.Framework.CDFConnection;

namespace ASConnectionDesign.Connections
{
    [Connection("Bentley.AS.DirectlyWeldedBeamSplice", "DWBS",
        "DWeldedBS.html", "{EC4AFB36-7A8B-49D5-B786-7BDF58B40515}"),
        ASConnection("Moment", "BeamSplice", "DirectlyWelded")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(DirectlyWeldedBeamSpliceJoint), typeof(DesignParametersAS))]
    [SuppressMessage("Sonar Code Smell", "S3218:Inner class members should not shadow outer class \"static\" or type members")]
    public class DirectlyWeldedBeamSplice: SteelConnection, IDirectlyWeldedBeamSplice
    {
        // Variable IDs, 1 to 4 in the order VariableName lists them (GetDataCount is 5).
        public const int ID_Loads = 1;
        public const int ID_BeamSection = 2;
        public const int ID_BeamMaterial = 3;
        public const int ID_BeamFlangePosition = 4;
        // Drawing locations of the two members (the joint draws at location 2) and the drawing's
        // section and material variables (15 and 16, as SectionIBeamDxfDrawing passes them).
        private const int ID_BMBS_FirstMemberLoads = 2;
        private const int ID_BMBS_SecondMemberLoads = 3;
        private const int ID_BMBS_BeamSectionV = 15;
        private const int ID_BMBS_BeamMaterialV = 16;
        // Error codes of HasError, as the part's other connections return them: an empty name,
        // a name missing from the database, an invalid material, a section of the wrong shape and
        // (the next free code) a variable whose triggering section does not allow it.
        private const int CONNECTIONERROR_EMPTY = 0;
        private const int CONNECTIONERROR_NOT_IN_DATABASE = 1;
        private const int CONNECTIONERROR_INVALID_MATERIAL = 4;
        private const int CONNECTIONERROR_SECTIONNOTBUILTUPI = 41;
        private const int CONNECTIONERROR_INVALID_TRIGGERER = 13;

        /// <summary>
        /// Database given to the constructor; it supplies default names, the lookups in HasError
        /// and the section and material objects that AssingData puts on the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies only the load spreadsheet; CopyDataTo copies the scalar variables itself before
        /// calling this.
        /// </summary>
        private            void CopySpreadsheetsTo(IDirectlyWeldedBeamSplice Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Calls base.ResetToDefaults and not the override, because the override calls back here
        /// and would recurse without end. Loads is not touched, so a reset keeps the spreadsheet
        /// contents.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
        }

        #region Auxiliary access to connection DB

        [Descriptor]
        public LoadsM3Ax Loads { get; private set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamMaterial { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        #endregion Auxiliary access to connection DB

        protected override int GetDataCount()
        {
            return 5;
        }
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case DirectlyWeldedBeamSplice.ID_Loads: return ASStrings.LABEL_SER_0000001E;
                case DirectlyWeldedBeamSplice.ID_BeamSection: return ASStrings.LABEL_SER_00000023;
                case DirectlyWeldedBeamSplice.ID_BeamMaterial: return ASStrings.LABEL_SER_00000024;
                case DirectlyWeldedBeamSplice.ID_BeamFlangePosition: return ASStrings.LABEL_SER_00000029;
                default: return String.Empty;
            }
        }
        /// <summary>
        /// Checks run in order and return the first code that applies: a blank name gives 0 before
        /// any database lookup, and an unknown name gives 1 before the shape test. So a blank
        /// section returns 0, not 41. Null means the variable passed, or has no checks, as with
        /// Loads.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case DirectlyWeldedBeamSplice.ID_BeamSection:
                    if (String.IsNullOrWhiteSpace(BeamSection)) return CONNECTIONERROR_EMPTY;
                    if (mDatabase.Sections[BeamSection] is null) return CONNECTIONERROR_NOT_IN_DATABASE;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return CONNECTIONERROR_SECTIONNOTBUILTUPI;
                    break;

                case DirectlyWeldedBeamSplice.ID_BeamMaterial:
                    if (String.IsNullOrWhiteSpace(BeamMaterial)) return CONNECTIONERROR_EMPTY;
                    if (mDatabase.Materials[BeamMaterial] is null) return CONNECTIONERROR_NOT_IN_DATABASE;
                    if (!ValidMaterial(BeamMaterial)) return CONNECTIONERROR_INVALID_MATERIAL;
                    break;

                case DirectlyWeldedBeamSplice.ID_BeamFlangePosition:
                    // The flange position has no check on its own value; it gets code 13 whenever
                    // the current section is not I-shaped, whatever position is stored.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return CONNECTIONERROR_INVALID_TRIGGERER;
                    break;
            }

            return null;
        }


        #region Constructor and overriden methods

        /// <summary>
        /// mDatabase is set first because AssignDefaultVariablesValue reads default names from it;
        /// Loads is created after the defaults.
        /// </summary>
        public DirectlyWeldedBeamSplice(Guid ID, IConnectionDatabase Database): base(ID, Database)
        {
            mDatabase         = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsM3Ax("Loads");
        }
        /// <summary>
        /// Target must implement IDirectlyWeldedBeamSplice, otherwise the as-cast yields null and
        /// the first assignment throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IDirectlyWeldedBeamSplice t = Target as IDirectlyWeldedBeamSplice;
            t.BeamSection       = BeamSection;
            t.BeamMaterial      = BeamMaterial;
            t.BeamFlangePosition = BeamFlangePosition;
            CopySpreadsheetsTo(t);
        }
        public override bool IsActive(int ID)
        {
            // The flange position is always inactive here, so EqualData ignores it, AcquireData
            // never overwrites it and ObtainEditionVariableData never offers it; all other IDs
            // defer to the base class.
            if (ID == ID_BeamFlangePosition) return false;
            return base.IsActive(ID);
        }
        public override bool EqualData(CDFConnection Other)
        {
            if (Other is not DirectlyWeldedBeamSplice) return false;

            DirectlyWeldedBeamSplice other = Other as DirectlyWeldedBeamSplice;
            // Names compare ordinally and ignore case, so "abc" and "ABC" count as the same
            // section.
            if (IsActive(ID_BeamSection) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(ID_BeamMaterial) && !other.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(ID_BeamFlangePosition) && other.BeamFlangePosition != BeamFlangePosition) return false;
            return true;
        }

        /// <summary>
        /// Resolves the stored names through the database into objects on the joint, then calls
        /// UpdateData so the joint works from the new values; Joint must be a
        /// DirectlyWeldedBeamSpliceJoint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            (Joint as DirectlyWeldedBeamSpliceJoint).BeamSection         = mDatabase.Sections[BeamSection];
            (Joint as DirectlyWeldedBeamSpliceJoint).BeamMaterial        = mDatabase.Materials[BeamMaterial];
            (Joint as DirectlyWeldedBeamSpliceJoint).BeamFlangePosition  = BeamFlangePosition;
            (Joint as DirectlyWeldedBeamSpliceJoint).UpdateData();
        }
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            DirectlyWeldedBeamSpliceJoint dwcbsj = Joint as DirectlyWeldedBeamSpliceJoint;

            // A null section or material on the joint leaves the current name as it is, instead of
            // clearing it.
            if (IsActive(ID_BeamSection)) if (!(dwcbsj.BeamSection is null)) BeamSection = dwcbsj.BeamSection.Name;
            if (IsActive(ID_BeamMaterial)) if (!(dwcbsj.BeamMaterial is null)) BeamMaterial = dwcbsj.BeamMaterial.Name;
            if (IsActive(ID_BeamFlangePosition))   BeamFlangePosition = dwcbsj.BeamFlangePosition;
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        public override void Save(IData Data)
        {
            // The base state is written before this class's own keys, and Load reads them back in
            // the same order under the same key names.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
        }
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            // Each Read is given the current value as its default, so a key missing from the
            // repository leaves the value set by the constructor.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            // The enum is stored as its int value, so the cast back depends on
            // BuiltUpIFlangePosition keeping its numbers.
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
        }
        /// <summary>
        /// Both member locations expose the same section and material variables, since one section
        /// and one material serve both beams. For example, location 3 with variable 15 returns the
        /// section under ID 2 with its current name. An unknown location or variable throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case ID_BMBS_FirstMemberLoads:
                    switch (VariableName)
                    {
                        case ID_BMBS_BeamSectionV:
                            if (IsActive(ID_BeamSection)) return new EditionVariableData(ID_BeamSection, BeamSection, null, null);
                            break;
                        case ID_BMBS_BeamMaterialV:
                            if (IsActive(ID_BeamMaterial)) return new EditionVariableData(ID_BeamMaterial, BeamMaterial, null, null);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;

                case ID_BMBS_SecondMemberLoads:
                    switch (VariableName)
                    {
                        case ID_BMBS_BeamSectionV:
                            if (IsActive(ID_BeamSection)) return new EditionVariableData(ID_BeamSection, BeamSection, null, null);
                            break;
                        case ID_BMBS_BeamMaterialV:
                            if (IsActive(ID_BeamMaterial)) return new EditionVariableData(ID_BeamMaterial, BeamMaterial, null, null);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;

                default:
                    throw new ArgumentException();
            }
            // Reached only when a known variable is inactive, which the caller receives as an
            // invalid result instead of an exception.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion Constructor and overriden methods

        #region Model data management

        /// <summary>
        /// Only RightBeam supplies the section, material and flange position; when it is null, all
        /// three keep their current values. Loads are not taken from the model here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice model = ModelJoint as IModelJointBeamSplice;

            if (!(model.RightBeam is null)) BeamSection = model.RightBeam.Section;
            if (!(model.RightBeam is null)) BeamMaterial = model.RightBeam.Material;
            if (!(model.RightBeam is null)) BeamFlangePosition = model.RightBeam.FlangePosition;
        }
        /// <summary>
        /// Gathers every failing rule instead of stopping at the first. A joint that is
        /// non-prismatic and not fixed, and whose right beam has angles, yields Errors {13, 14, 15}
        /// and returns false. A null RightBeam skips the angle check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice model = ModelJoint as IModelJointBeamSplice;
            IModelJointDesignSupportBeamAS modelDP = ModelJoint.DesignParameters as IModelJointDesignSupportBeamAS;

            List<int> errors = new List<int>();
            if (!model.AreMembersPrismatic) errors.Add(13);                                     // RA_Prismatic in .../Model/ConstantData.cs.
            if (!model.IsFixed) errors.Add(14);                                                 // RA_IsFixed in .../Model/ConstantData.cs.
            if (!(model.RightBeam is null) && model.RightBeam.HasAngles) errors.Add(15);        // RA_MemberAngle in .../Model/ConstantData.cs.

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion Model data management
    }
}
