/*
 * Writes the report for an end-plate column splice connection through a fixed sequence of calls on
 * an IDataReporterCallback. Run works through four top-level headings in order. Each TitleBegin
 * opens a nested level that a later TitleEnd closes, so the pairs must balance for the reporter's
 * tree to come out right. Images and most values come from the EndPlateCS connection, and each is
 * shown only when the connection's _Visible check or its IsActive test for an id passes. The
 * EndPlateCSJoint supplies the joint description and the plate length and width.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds the connection and joint it reports on and reads them only inside Run. It keeps no
    /// state of its own, so every call reflects the values they hold at that moment.
    /// </summary>
    public class EndPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the images, the IsActive tests and most printed values. It is assigned once in
        /// the constructor and never reassigned.
        /// </summary>
        readonly EndPlateCS mConnection;
        /// <summary>
        /// Supplies the description and the end plate length and width, which are wrapped into
        /// quantities before they are formatted.
        /// </summary>
        readonly EndPlateCSJoint mJoint;

        /// <summary>
        /// Stores both references without checking them; nothing is read from them until Run.
        /// </summary>
        public EndPlateCS_Report(EndPlateCS Connection, EndPlateCSJoint Joint) 
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        //------------------------------------------------------------------------------
        // Run
        //------------------------------------------------------------------------------
        public void Run(IDataReporterCallback Reporter)
        {
            {
                // Three levels open here: a titled heading, an untitled level, then a titled
                // group, so the depth goes from 0 to 3 before the images are added.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

                // The two image checks are independent, so none, one or both bitmaps can be added,
                // each with an empty string as the first argument.
                if (mConnection.ENEndPlateColumnSplice_Visible())
                    Reporter.Bitmap(string.Empty, "ENEndPlateColumnSplice.bmp");

                if (mConnection.ENEndPlateColumnSpliceCirc_Visible())
                    Reporter.Bitmap(string.Empty, "ENEndPlateColumnSpliceCirc.bmp");

                // Closes only the image group (depth 3 to 2), so the next two titled entries sit
                // beside it inside the untitled level.
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
                Reporter.TitleEnd();

                // These two ends close the untitled level and the first heading, returning to
                // depth 0 before the next heading starts.
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
                Reporter.TitleBegin(string.Empty);

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
                Reporter.TitleEnd();

                Reporter.TitleEnd();
                Reporter.TitleEnd();

                // This heading nests two titled levels (depth 3). The column section and material
                // appear only when IsActive is true for their eENEndPlateCSInfo ids, which are
                // cast to int for the call.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.ColumnSection))
                    Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.ColumnSection);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.ColumnMat))
                    Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ColumnMaterial);

                // Three ends balance the three begins that opened this heading.
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                // The joint description below is written unconditionally, unlike every other value
                // in this heading.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000151);
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

                Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);

                // The joint length is not formatted directly. It is first wrapped by
                // Quantity.FromSample together with a parsed "0 mm" sample, then taken through the
                // same ToUnitSystem and ToSmartString chain as the connection's own lengths.
                if (mConnection.EndPlateLength_Visible())
                    Reporter.Value(ENStrings.LABEL_SCR_0000011F, Bentley.Structural.Units.Quantity.FromSample(mJoint.EndPlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                // The width goes through the same wrapping as the length and is gated by its own
                // _Visible check rather than by IsActive.
                if (mConnection.EndPlateWidth_Visible())
                    Reporter.Value(ENStrings.LABEL_SCR_0000015B, Bentley.Structural.Units.Quantity.FromSample(mJoint.EndPlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.PlateTp))
                    Reporter.Value(ENStrings.LABEL_SCR_00000154, (mConnection.tp).ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.PlateMat))
                    Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.EndPlateMaterial);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.EndPlateWeldsWeld))
                    Reporter.Value(ENStrings.LABEL_SCR_00000155, mConnection.EndPlateWeldsWeld);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.EndPlateWeldsWeldSize))
                    Reporter.Value(ENStrings.LABEL_SCR_00000156, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.BoltsBolt))
                    Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.Ncol))
                    Reporter.Value(ENStrings.LABEL_SCR_00000113, mConnection.Ncol.ToString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.Nbolts))
                    Reporter.Value(ENStrings.LABEL_SCR_00000157, mConnection.Nbolts.ToString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.SpaH))
                    Reporter.Value(ENStrings.LABEL_SCR_00000158, mConnection.SpaH.ToUnitSystem().ToSmartString());

                // The LevExt and LehExt ids gate the Lev and Leh members, so the id and the member
                // printed under it have different names.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.LevExt))
                    Reporter.Value(ENStrings.LABEL_SCR_00000159, mConnection.Lev.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.LehExt))
                    Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.Leh.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.DistToColumn))
                    Reporter.Value(ENStrings.LABEL_SCR_0000015A, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());

                // Both hole options print through Description(), so the text shown is whatever
                // that method returns for the current value.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.ENBoltsHT))
                    Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.EndPlateBoltHT.Description());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENEndPlateCSInfo.ENBoltsVertSlot))
                    Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.EndPlateBoltVertSlot.Description());

                // Closing all three levels brings the depth back to 0, leaving a balanced sequence
                // for the reporter when Run returns.
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                Reporter.TitleEnd();
            }
        }
    }
}
