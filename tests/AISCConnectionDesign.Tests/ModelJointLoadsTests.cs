/*
 * Checks that joint forces reach the AISC load tables. Joints and their load lists come from the
 * model-joint factory of the steel-frame structural type, loaded through the CDF. A conversion
 * method of ModelJointForcesConversorAISC, found by reflection, then fills a load sheet. A third
 * test calls AISCLoadConversor.FillLoadsTrussGussetChordBranches the same way to turn a sheet row
 * into truss design loads. Units are newtons and millimetres, and expected values go through N and
 * Nmm to the stored quantity value.
 */
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The model joints' forces reach the AISC load tables through ModelJointForcesConversorAISC,
    /// on joints made by the structural type's factory as the host makes them.
    /// </summary>
    public class ModelJointLoadsTests
    {
        public ModelJointLoadsTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
        }

        /// <summary>
        /// Loads the structural type from the assembly that holds BranchOrientation, by its
        /// framework class name, and casts it to reach its ModelJointFactory.
        /// </summary>
        static ISteelFrameModelJointFactory Factory()
        {
            var cdf = new ConnectionDesignFramework.CDF();
            var elements = (SteelFrameConnectionElements.ISteelFrameConnectionElements)cdf.LoadStructuralType(
                typeof(SteelFrameConnectionElements.BranchOrientation).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            return elements.ModelJointFactory;
        }

        /// <summary>
        /// Several conversor methods share a name. The one chosen must take the joint type as its
        /// first parameter and have exactly the sheet's type as its third. It is invoked as a
        /// static method with null in the middle. If none matches, the test fails and reports the
        /// method name.
        /// </summary>
        static void Convert(string method, object joint, object sheet)
        {
            var conversor = typeof(LoadsV2).Assembly.GetType("ConnectionDesignFramework.Model.ModelJointForcesConversorAISC");
            foreach (var m in conversor.GetMethods())
                if (m.Name == method && m.GetParameters()[0].ParameterType.IsInstanceOfType(joint) && m.GetParameters()[2].ParameterType == sheet.GetType())
                {
                    m.Invoke(null, new object[] { joint, null, sheet });
                    return;
                }
            Assert.True(false, method + " not found");
        }

        /// <summary>
        /// N and Nmm convert a value in newtons, or newton-millimetres, into the stored quantity
        /// value. This lets the assertions compare like with like.
        /// </summary>
        static double N(double value) => Quantity.FromF(value, ForceUnit.Newton).Value;
        static double Nmm(double value) => Quantity.FromF_L(value, ForceUnit.Newton, LengthUnit.Millimeter).Value;

        [Fact]
        public void EveryLoadCaseGivesARowThatKeepsItsKindAndTheOppositeBeamForces()
        {
            // Two cases, a design one and a seismic one: both become rows (AISC keeps every kind and
            // writes it in the LoadType column: Design 0, Seismic 1). Row 1 carries the second case's
            // beam, opposite beam and column forces as given.
            var factory = Factory();
            // Two load cases, so every force array on the joint has indices 0 and 1. Only index 1
            // is filled.
            var loadsData = factory.CreateDesignLoadsInformation(2);
            loadsData.Assign(0, "D", DesignLoadType.Design);
            loadsData.Assign(1, "E", DesignLoadType.Seismic);
            var joint = factory.CreateModelJointBeamColumnFlange(1, loadsData, true);
            joint.Beam.Forces.Ps[1] = 10; joint.Beam.Forces.Vt[1] = 20; joint.Beam.Forces.Mr[1] = 30;
            joint.OppositeBeam.Forces.Ps[1] = 4; joint.OppositeBeam.Forces.Mr[1] = 5;
            joint.Column.Forces.Ps[1] = 7; joint.Column.Forces.Vt[1] = 8;
            var sheet = new LoadsStiffenerE("Loads");

            Convert("StiffenerE", joint, sheet);

            // Both cases give a row, including row 0, whose forces were all left at zero.
            Assert.Equal(2, sheet.Count);
            Assert.Equal(new[] { 0, 1 }, new[] { sheet.LoadType[0], sheet.LoadType[1] });
            Assert.Equal("E", sheet.Description[1]);
            Assert.Equal(N(10), sheet.Axial[1].Value, 9);
            Assert.Equal(N(20), sheet.V2[1].Value, 9);
            Assert.Equal(Nmm(30), sheet.M33[1].Value, 9);
            // The opposite beam's forces land in the LeftBeam columns.
            Assert.Equal(N(4), sheet.LeftBeamAxial[1].Value, 9);
            Assert.Equal(Nmm(5), sheet.LeftBeamM3[1].Value, 9);
            Assert.Equal(N(7), sheet.ColAxial[1].Value, 9);
            Assert.Equal(N(8), sheet.ColV2[1].Value, 9);
        }

        [Fact]
        public void AColumnTurnedAQuarterGivesItsMinorAxisMomentAndShearToTheCapPlate()
        {
            // Rotated 90 degrees the column is transversal: M33 comes from Mt and V22 from Vr.
            var factory = Factory();
            var loadsData = factory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "D", DesignLoadType.Design);
            var joint = factory.CreateModelJointColumnCap(1, loadsData);
            // With the rotation at 90, Mt (40) rather than Mr (100) becomes M33, and Vr (6) rather
            // than Vt (50) becomes V22.
            joint.Column.RotationAngle = 90;
            joint.Column.Forces.Ps[0] = 3; joint.Column.Forces.Mr[0] = 100; joint.Column.Forces.Mt[0] = 40;
            joint.Column.Forces.Vt[0] = 50; joint.Column.Forces.Vr[0] = 6;
            var sheet = new LoadsCM3CV2CAx("Loads");

            Convert("CM3CV2CAx", joint, sheet);

            Assert.Equal(N(3), sheet.Axial[0].Value, 9);
            Assert.Equal(Nmm(40), sheet.M33[0].Value, 9);
            Assert.Equal(N(6), sheet.V22[0].Value, 9);
        }

        [Fact]
        public void TheChordCarriesTheDifferenceOfItsTwoSidesForTheCursorsRow()
        {
            // Sheet rows 0 and 1; the cursor walks row 1 only, so design load 0 is sheet row 1.
            // Chord axial 120 - 100 = 20, shear 7 - 3 = 4; the branch force passes as given.
            var sheet = new AISCConnectionDesign.Connections.LoadsTGB("Loads");
            // The first Append makes row 0, which stays blank. The second gives row 1, which the
            // test fills.
            sheet.Append();
            int row = sheet.Append();
            sheet.Description[row] = "D2";
            sheet.RightChordAxial[row] = Quantity.FromF(120, ForceUnit.Newton);
            sheet.LeftChordAxial[row] = Quantity.FromF(100, ForceUnit.Newton);
            sheet.RightChordShear[row] = Quantity.FromF(7, ForceUnit.Newton);
            sheet.LeftChordShear[row] = Quantity.FromF(3, ForceUnit.Newton);
            sheet.Branch2Axial[row] = Quantity.FromF(9, ForceUnit.Newton);
            var cursor = new ConnectionDesignFramework.Design.LoadsCursor();
            cursor.Add(1, "D2");
            var loads = new AISCConnectionDesign.Loads.TrussGussetChordBranchesDesignLoadsAISC(cursor);

            var conversor = typeof(AISCConnectionDesign.Connections.LoadsTGB).Assembly.GetType("AISCConnectionDesign.Builders.AISCLoadConversor");
            // A static method, so the target is null. The arguments are the cursor, the sheet and
            // the loads object to fill.
            conversor.GetMethod("FillLoadsTrussGussetChordBranches").Invoke(null, new object[] { cursor, sheet, loads });

            cursor.Current = 0;
            Assert.Equal("D2", loads.Description);
            // Global units are newtons, so 120 - 100 reads back as 20 and 7 - 3 as 4.
            Assert.Equal(20.0, loads.ChordAxial, 9);
            Assert.Equal(4.0, loads.ChordV2, 9);
            Assert.Equal(9.0, loads.Branch2Axial, 9);
            // Branch1Axial was never set on the sheet, so it reads 0.
            Assert.Equal(0.0, loads.Branch1Axial, 9);
        }
    }
}
