/*
 * Persists the cap plate connection's user variables and links them to the drawing, the structural
 * model and the design-variant chooser. Save and Load pair up key by key: every property is
 * written under its own name, enums as their integer values, and read back under the same name and
 * cast back. ObtainEditionVariableData turns a drawing variable number into the matching parameter
 * ID and its display text, returning an invalid entry when IsActive says that parameter is off.
 * AssignModelData pulls beam and column data from a model joint, and CanAssignModelJoint gathers
 * error codes that block that assignment.
 */
using ConnectionDesignFramework.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
	/// <summary>
	/// Connection for ColumnCap type, CapPlate Group. Formulation CSA.
	/// </summary>
	partial class CapPlateCC
	{
		/// <summary>
		/// Saves the connection data to a repository.
		/// </summary>
		/// <param name="Data">The repository to save the data.</param>
		public override void Save(General.DataRepository.IData Data)
		{
			// Base data is written first, and Load mirrors this by calling base.Load first.
			base.Save(Data);

			// Save the spreadsheets data
			Loads.SaveToRepository("Loads", Data);

			// Save the user variables
			Data.Write("ShearedEdges", ShearedEdges);
			// Keys must match the strings used in Load exactly; renaming one here without Load
			// leaves that saved value unread. A new parameter also needs entries in CopyDataTo,
			// EqualData, AssingData and AcquireData.
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("BuiltUp", BuiltUp);
			Data.Write("ColumnSection", ColumnSection);
			Data.Write("ColumnPlateMaterial", ColumnPlateMaterial);
			// Enums are stored by their underlying integer, so reordering or renumbering
			// SupportOrientation, HoleTypes, SlotDirection or CapPlateStiffeners changes what
			// existing saved numbers mean.
			Data.Write("SupportOrientation", (int)SupportOrientation);
			Data.Write("Tp", Tp);
			Data.Write("BeamPlateTp", BeamPlateTp);
			Data.Write("CapPlateMaterial", CapPlateMaterial);
			Data.Write("Bolt", Bolt);
			Data.Write("Lev", Lev);
			Data.Write("Leh", Leh);
			Data.Write("Pf", Pf);
			Data.Write("SpaV", SpaV);
			Data.Write("CapPlateBoltsBoltHT", (int)CapPlateBoltsBoltHT);
			Data.Write("CapPlateBoltsBoltVertSlot", (int)CapPlateBoltsBoltVertSlot);
			Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			Data.Write("ColumnWeld", ColumnWeld);
			Data.Write("ColumnWeldSize", ColumnWeldSize);
			Data.Write("Ns", (int)Ns);
			Data.Write("Cc", Cc);
			Data.Write("Ts", Ts);
			Data.Write("bs", bs);
			Data.Write("Fy", Fy);
		}

		/// <summary>
		/// Loads the connection from a repository.
		/// </summary>
		/// <param name="Data">The repository to load the data from.</param>
		public override void Load(General.DataRepository.IData Data)
		{
			// The connection has already run AssignDefaultVariablesValue in its constructor, so
			// the second argument of each Read below is that default or the last value assigned.
			base.Load(Data);

			// Load the spreadsheets data
			Loads.ReadFromRepository(Data, "Loads");

			// Load the user variables
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			BuiltUp = Data.Read("BuiltUp", BuiltUp);
			ColumnSection = Data.Read("ColumnSection", ColumnSection);
			ColumnPlateMaterial = Data.Read("ColumnPlateMaterial", ColumnPlateMaterial);
			// The int read back is cast straight to the enum; a C# cast does not check that the
			// number is a defined member.
			SupportOrientation = (SupportOrientation)Data.Read("SupportOrientation", (int)SupportOrientation);
			Tp = Data.Read("Tp", Tp);
			BeamPlateTp = Data.Read("BeamPlateTp", BeamPlateTp);
			CapPlateMaterial = Data.Read("CapPlateMaterial", CapPlateMaterial);
			Bolt = Data.Read("Bolt", Bolt);
			Lev = Data.Read("Lev", Lev);
			Leh = Data.Read("Leh", Leh);
			Pf = Data.Read("Pf", Pf);
			SpaV = Data.Read("SpaV", SpaV);
			CapPlateBoltsBoltHT = (HoleTypes)Data.Read("CapPlateBoltsBoltHT", (int)CapPlateBoltsBoltHT);
			CapPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("CapPlateBoltsBoltVertSlot", (int)CapPlateBoltsBoltVertSlot);
			BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
			ColumnWeldSize = Data.Read("ColumnWeldSize", ColumnWeldSize);
			Ns = (CapPlateStiffeners)Data.Read("Ns", (int)Ns);
			Cc = Data.Read("Cc", Cc);
			Ts = Data.Read("Ts", Ts);
			bs = Data.Read("bs", bs);
			Fy = Data.Read("Fy", Fy);
		}

		/// <summary>
		/// Only Location 0 is handled. VariableName is a drawing number, not a parameter ID: for
		/// example 15 maps to parameter 4 (BeamSection), and with standard cap plate holes
		/// IsActive(19) is false, so 34 gives an invalid entry.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			if (Location == 0)
			{
				switch (VariableName)
				{
					// Beam Section
					case 15:
						if (!IsActive(4)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(4, BeamSection);

					// Beam Plate Material
					case 16:
						if (!IsActive(5)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(5, BeamPlateMaterial);

					// Column Section
					case 35:
						if (!IsActive(7)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(7, ColumnSection);

					// Column Plate Material
					case 36:
						if (!IsActive(8)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(8, ColumnPlateMaterial);

					// Cap Plate Thickness
					case 50:
						if (!IsActive(10)) return EditionVariableData.CreateAsInvalid();
						// Quantities are sent as unit-system strings; enums further down are sent
						// through Description().
						return new EditionVariableData(10, Tp.ToUnitSystem().ToSmartString());

					// Beam Plate Thickness
					case 56:
						if (!IsActive(11)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(11, BeamPlateTp.ToUnitSystem().ToSmartString());

					// Cap Plate Material
					case 54:
						if (!IsActive(12)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(12, CapPlateMaterial);

					// Bolts
					case 30:
						if (!IsActive(13)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(13, Bolt);

					// Lev
					case 28:
						if (!IsActive(14)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(14, Lev.ToUnitSystem().ToSmartString());

					// Leh
					case 29:
						if (!IsActive(15)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(15, Leh.ToUnitSystem().ToSmartString());

					// Pf
					case 39:
						if (!IsActive(16)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(16, Pf.ToUnitSystem().ToSmartString());

					// Bolts Vertical Spacing
					case 25:
						if (!IsActive(17)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(17, SpaV.ToUnitSystem().ToSmartString());

					// Cap Plate Bolts Hole Type
					case 33:
						if (!IsActive(18)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(18, CapPlateBoltsBoltHT.Description());

					// Cap Plate Bolts Vertical Slot
					case 34:
						if (!IsActive(19)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(19, CapPlateBoltsBoltVertSlot.Description());

					// Beam Plate Bolts Hole Type
					case 7:
						if (!IsActive(20)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(20, BeamPlateBoltsBoltHT.Description());

					// Beam Plate Bolts Vertical Slot
					case 8:
						if (!IsActive(21)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(21, BeamPlateBoltsBoltVertSlot.Description());

					// Weld Size
					case 37:
						if (!IsActive(23)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(23, ColumnWeldSize.ToUnitSystem().ToSmartString(), null, "/16");

					// Thickness
					case 66:
						if (!IsActive(26)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(26, Ts.ToUnitSystem().ToSmartString());

					// Width
					case 68:
						if (!IsActive(27)) return EditionVariableData.CreateAsInvalid();
						return new EditionVariableData(27, bs.ToUnitSystem().ToSmartString());

					// Numbers not listed, such as those for Ns, Cc or the weld name, throw instead
					// of returning an invalid entry.
					default: throw new ArgumentException();
				}
			}
			else
				throw new ArgumentException();
		}

		/// <summary>
		/// ModelJoint must be an IModelJointColumnCap; with any other type the cast yields null and
		/// the first member access throws. Missing beam or column members leave the current values
		/// unchanged.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// Load the data
			IModelJointColumnCap ModCnx = ModelJoint as IModelJointColumnCap;

			if (ModCnx.Beam != null) BeamSection = ModCnx.Beam.Section;
			if (ModCnx.Beam != null) BeamPlateMaterial = ModCnx.Beam.Material;

			if (ModCnx.Column != null) ColumnSection = ModCnx.Column.Section;
			if (ModCnx.Column != null) ColumnPlateMaterial = ModCnx.Column.Material;
			// Orientation is taken even though IsActive(9) only shows it for rectangular HSS
			// columns.
			if (ModCnx.Column != null) SupportOrientation = ModCnx.Column.ColumnOrientation;
		}

		#region Visible Strategies

		public bool CnxCapPlateBupCSA_Visible()
		{
			return MatchesShape(ColumnSection, SectionShapes.I) && BuiltUp;
		}

		public bool CnxCapPlateCSA_Visible()
		{
			return MatchesShape(ColumnSection, SectionShapes.I) && !BuiltUp;
		}

		public bool CnxCapPlateHssBupCSA_Visible()
		{
			return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BuiltUp;
		}

		public bool CnxCapPlateHssCSA_Visible()
		{
			return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && !BuiltUp;
		}

		/// <summary>
		/// These three always report hidden, whatever the data.
		/// </summary>
		public bool ColumnsNumber_Visible() { return false; }
		public bool RowsNumber_Visible() { return false; }
		public bool LongBoltSpacing_Visible() { return false; }

		#endregion

		/// <summary>
		/// Checks run independently and each failure adds its code, so several can be reported
		/// together; for example, non-prismatic members and a beam with angles give Errors {13, 15}
		/// and false.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointColumnCap ModCnx = ModelJoint as IModelJointColumnCap;
			IModelJointDesignCSA ModDes = ModelJoint.DesignParameters as IModelJointDesignCSA;

			// List of errors
			List<int> AuxErrors = new List<int>();

			// Members must be prismatic
			if (!ModCnx.AreMembersPrismatic) AuxErrors.Add(13);

			// The beam can not have angles
			if (ModCnx.Beam != null && ModCnx.Beam.HasAngles) AuxErrors.Add(15);

			// Members must have both flanges equal
			if (!ModCnx.AreSymmetricFlangesMembers) AuxErrors.Add(34);

			// Errors is always assigned, as an empty array when the joint passes.
			Errors = AuxErrors.ToArray();
			return AuxErrors.Count == 0;
		}
	}
}
