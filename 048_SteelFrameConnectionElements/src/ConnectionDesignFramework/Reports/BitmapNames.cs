/*
 * Maps connection settings to the bitmap file names used in reports, as static lookups with no
 * state of their own. Most methods first branch on an enum argument such as connection type or
 * plate configuration. They then branch on LanguageNomenclature.Current, which is read again at
 * every call, and pick an AISC-named or BS-named image. A few methods do not look at the
 * nomenclature at all. Any combination without a match gives an empty string rather than an
 * exception. The moment end plate methods build their result by joining a member-type prefix from
 * CnxMemberType to a plate-configuration name.
 */
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Every method is static and reads only its arguments and the current nomenclature, so it
    /// returns the same name for the same inputs and setting.
    /// </summary>
    public class BitmapNames
    {
        /// <summary>
        /// reports cnxplateshapei without fin
        /// </summary>
        /// <param name="StiffenerType"></param>
        /// <returns></returns>
        public static string BasePlateSectionShapeI(BasePlateType StiffenerType)
        {
            // The result depends only on the stiffener type, not on the nomenclature. Any
            // BasePlateType value other than the three listed returns an empty string.
            switch (StiffenerType)
            {
                case BasePlateType.Plain:
                    return "BasePlateShapeIWithoutStiffener.bmp";

                case BasePlateType.PlateStiffened:
                    return "BasePlateShapeIWithPlateStiffener.bmp";

                case BasePlateType.ChannelStiffened:
                    return "BasePlateShapeIWithChannelStiffener.bmp";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// reports cnxplateshapehr without fin
        /// </summary>
        /// <param name="StiffenerType"></param>
        /// <returns></returns>
        public static string BasePlateSectionShapeHSSRect(BasePlateType StiffenerType)
        {
            // Follows the same three-way split as the I-section lookup, but the names use the
            // HSSRect form.
            switch (StiffenerType)
            {
                case BasePlateType.Plain:
                    return "BasePlateShapeHSSRectWithoutStiffener.bmp";

                case BasePlateType.PlateStiffened:
                    return "BasePlateShapeHSSRectWithPlateStiffener.bmp";

                case BasePlateType.ChannelStiffened:
                    return "BasePlateShapeHSSRectWithChannelStiffener.bmp";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// reports cnxplateshapehc
        /// </summary>
        /// <returns></returns>
        public static string BasePlateSectionShapeHSSCirc()
        {
            // A circular hollow section base plate has a single image, whatever its stiffening.
            return "BasePlateShapeHSSCirc.bmp";
        }


        public static string BasePlateSectionShapeBuiltUpI()
        {
            return "BasePlateShapeBuiltUpI.bmp";
        }
        #region Singly Coped cnxSingleNotched

        /// <summary>
        /// reports cnxSingleNotchedInf_0 and cnxSingleNotchedInf
        /// </summary>
        /// <returns></returns>
        public static string BottomCoped()
        {
            // The choice follows the nomenclature set when the method is called. AISC uses the
            // "Coped" naming and BS the "SingleNotched" naming. Any other nomenclature value
            // returns an empty string.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxSingleNotchedInf_0
                    return "CnxCopedInf.bmp";

                case Nomenclature.lnBS:
                    //reports cnxSingleNotchedInf
                    return "CnxSingleNotchedInf.bmp";

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Doubly Coped cnxDobleNotched

        /// <summary>
        /// reports cnxSingleNotchedInf_1
        /// </summary>
        /// <returns></returns>
        public static string DoubleCoped()
        {

            // Follows the same split: AISC gives the top-and-bottom coped image and BS the
            // double-notched one. Any other nomenclature gives an empty string.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxSingleNotchedInf_1
                    return "CnxCopedSupInf.bmp";
                case Nomenclature.lnBS:
                    //reports cnxDobleNotched
                    return "CnxDoubleNotched.bmp";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Upper coped

        /// <summary>
        /// reports cnxSingleNotchedSup_0 and cnxSingleNotchedSup
        /// </summary>
        /// <returns></returns>
        public static string TopCoped()
        {

            // The top-coped counterpart of BottomCoped, with the same per-nomenclature naming.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxSingleNotchedSup_0
                    return "CnxCopedSup.bmp";
                case Nomenclature.lnBS:
                    //reports cnxSingleNotchedSup
                    return "CnxSingleNotchedSup.bmp";

                default:
                    return string.Empty;
            }
        }


        #endregion

        #region cnxFinPlate

        /// <summary>
        /// reports cnxFinPlateBCF
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateIBCF()
        {
            // Fin plate to column flange. AISC files use the single-plate naming and BS files use
            // the fin-plate naming, so the same connection gets differently named images under the
            // two nomenclatures.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxFinPlateBCF
                    return "CnxSinglePlateColFlange.bmp";
                case Nomenclature.lnBS:
                    //reports CnxFinPlateBCFBS
                    return "CnxFinPlateBCF.bmp";
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// reports cnxFinPlateBCW
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateIBCW()
        {
            // The column web version of the previous lookup, with the same split between AISC and
            // BS names.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxFinPlateBCW
                    return "CnxSinglePlateColWeb.bmp";
                case Nomenclature.lnBS:
                    //reports CnxFinPlateBCWBS
                    return "CnxFinPlateBCW.bmp";

                default:
                    return string.Empty;
            }
        }



        /// <summary>
        /// reports cnxFinPlateBG
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateBG()
        {
            // The girder version, with the same split between AISC and BS names.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxFinPlateBG
                    return "CnxSinglePlateGirder.bmp";
                case Nomenclature.lnBS:
                    //reports CnxFinPlateBGBS
                    return "CnxFinPlateBG.bmp";

                default:
                    return string.Empty;
            }

        }
        #endregion

        #region cnxExtFinPlate
        /// <summary>
        /// reports cnxExtFinPlateBCW
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateStiffenIBCW()
        {

            // Extended or stiffened fin plate to column web. AISC names it "Extended" and BS names
            // it "StiffenIBCW". Other nomenclatures give an empty string.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    //reports cnxExtFinPlateBCW
                    return "CnxExtendedSinglePlateColWeb.bmp";
                case Nomenclature.lnBS:
                    // reports CnxExtFinPlateBCWBS
                    return "CnxFinPlateStiffenIBCW.bmp";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// reports cnxExtFinPlateBG
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateStiffenBG()
        {

            // The girder version of the extended fin plate lookup, with the same naming split.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    // reports cnxExtFinPlateBG
                    return "CnxExtendedSinglePlateGirder.bmp";
                case Nomenclature.lnBS:
                    // reports CnxExtFinPlateBGBS
                    return "CnxFinPlateStiffenBG.bmp";

                default:
                    return string.Empty;
            }
        }
        #endregion


        #region cnxFinPlateRHS

        /// <summary>
        /// reports cnxFinPlateRHS
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateHSSrect()
        {
            // Fin plate to a rectangular hollow section. AISC reuses the column-flange
            // single-plate name with an HSSRect suffix.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateColFlangeHSSRect.bmp";

                case Nomenclature.lnBS:
                    //reports cnxFinPlateRHS
                    return "CnxFinPlateRHS.bmp";

                default:
                    return string.Empty;
            }



        }
        #endregion

        #region cnxFinPlateCHS

        /// <summary>
        /// reports cnxFinPlateCHS
        /// </summary>
        /// <returns></returns>
        public static string CnxSinglePlateHSScirc()
        {
            // The circular hollow section counterpart, with the same AISC suffix pattern.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateColFlangeHSSCirc.bmp";

                case Nomenclature.lnBS:
                    //reports cnxFinPlateCHS
                    return "CnxFinPlateCHS.bmp";

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Double   Angle

        /// <summary>
        /// cnxclipanglesupboltdoub.gif
        /// </summary>
        /// <param name="ConnectionType"></param>
        /// <returns></returns>
        public static string CnxClipAngleDoubleConnector(ConnectionTypes ConnectionType)
        {
            // The lookup branches on connection type first, then on nomenclature. Bolted has both
            // an AISC and a BS image. Welded has only an AISC image, so Welded under BS returns an
            // empty string.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupBoltDoub.bmp";

                        case Nomenclature.lnBS:
                            return "CnxCleatDoubleAngle.bmp";

                        default:

                            return string.Empty;
                    }
                // A welded double angle has no BS image here; only AISC gives a name.
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupWeldDoub.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Single Angle

        /// <summary>
        /// cnxclipanglesupboltdoub.gif
        /// </summary>
        /// <param name="ConnectionType"></param>
        /// <returns></returns>
        public static string CnxClipAngleSingleConnector(ConnectionTypes ConnectionType)
        {
            // The single angle version follows the double angle method exactly, using "Sing" and
            // "SingleAngle" names in place of "Doub" and "DoubleAngle".
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupBoltSing.bmp";

                        case Nomenclature.lnBS:
                            return "CnxCleatSingleAngle.bmp";

                        default:

                            return string.Empty;
                    }
                // Welded single angles also return an empty string under any nomenclature except
                // AISC.
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupWeldSing.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }

        #endregion

        #region Angle in column flange

        /// <summary>
        /// cnxclipcolflangebolt.gif
        /// </summary>
        /// <returns></returns>
        public static string CnxClipAngleIBCF(ConnectionTypes ConnectionType)
        {
            // Angle connection to a column flange. The bolted case uses BS "Cleat" naming; the
            // welded case exists for AISC only.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeBolt.bmp";

                        case Nomenclature.lnBS:
                            return "CnxCleatAngleBCF.bmp";

                        default:

                            return string.Empty;
                    }
                // For example, ConnectionTypes.Welded with nomenclature lnBS reaches this inner
                // switch's default and returns an empty string.
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeWeld.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Angle in column web

        /// <summary>
        /// cnxclipcolwebbolt.gif
        /// </summary>
        /// <returns></returns>
        public static string CnxClipAngleIBCW(ConnectionTypes ConnectionType)
        {
            // The column web version, with the same bolted and welded split as the flange lookup.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebBolt.bmp";

                        case Nomenclature.lnBS:
                            return "CnxCleatAngleBCW.bmp";

                        default:

                            return string.Empty;
                    }
                    

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebWeld.bmp";

                        default:
                            return string.Empty;
                    }
                

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Angle in girder web

        /// <summary>
        /// cnxclipgirderbolt.gif
        /// </summary>
        /// <returns></returns>
        public static string CnxClipAngleBG(ConnectionTypes ConnectionType)
        {
            // The girder web version, with the same bolted and welded split.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleGirderBolt.bmp";
                        

                        case Nomenclature.lnBS:
                            return "CnxCleatAngleBG.bmp";

                        default:

                            return string.Empty;
                    }


                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleGirderWeld.bmp";

                        default:
                            return string.Empty;
                    }
                

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Angle in column flange HSS

        /// <summary>
        /// cnxgetbitmap.gif
        /// </summary>
        /// <returns></returns>
        public static string CnxClipAngleHSSrectBCF(ConnectionTypes ConnectionType)
        {
            // Column flange of a rectangular hollow section. AISC names get an HSS suffix, and BS
            // names put RHS before BCF.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeBoltHSS.bmp";

                        case Nomenclature.lnBS:
                            return "CnxCleatAngleRHSBCF.bmp";

                        default:

                            return string.Empty;
                    }
                    

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeWeldHSS.bmp";

                        default:
                            return string.Empty;
                    }
                

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Angle in column web HSS

        /// <summary>
        /// cnxclipcolflangebolt.gif
        /// </summary>
        /// <returns></returns>
        public static string CnxClipAngleHSSrectBCW(ConnectionTypes ConnectionType)
        {
            // Column web of a rectangular hollow section, with the same pattern as the flange
            // method above.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebBoltHSS.bmp";

                        case Nomenclature.lnBS:
                            return "CnxCleatAngleRHSBCW.bmp";

                        default:

                            return string.Empty;
                    }
                    

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebWeldHSS.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }
        #endregion

        #region End Plate

        /// <summary>
        /// 'cnxFlushEPlate.gif
        /// </summary>
        /// <returns></returns>
        public static string CnxEndPlate(ConnectionTypes ConnectionType)
        {
            // A bolted end plate maps to the BS flexible end plate image under BS. A welded end
            // plate has only the AISC image.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxEndPlate1.bmp";

                        case Nomenclature.lnBS:
                            return "CnxFlexibleEndPlate.bmp";

                        default:

                            return string.Empty;
                    }
                    

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxEndPlate2.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Moment End Plate

        /// <summary>
        /// Get the reference of the cnx for the desired configuration
        /// </summary>
        /// <param name="PlateType"></param>
        /// <returns></returns>
        private static string CnxMEPlate_GetPlateBmp(ExtendedPlateConfiguration PlateType)
        {

            // Returns only the plate-configuration part of a moment end plate name. Each of the
            // four configurations has an AISC and a BS file, and the name contains no member type.
            // CnxMEPlate puts this part after the member-type prefix.
            switch (PlateType)
            {
                case ExtendedPlateConfiguration.Flush:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCFlush.bmp";
                            

                        case Nomenclature.lnBS:
                            return "BSFlush.bmp";

                        default:

                            return string.Empty;
                    }

                    

                // Top-only and bottom-only extension keep separate images here. The splice lookup
                // further down merges these two cases.
                case ExtendedPlateConfiguration.ExtendedTop:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCOneWayTop.bmp";
                            

                        case Nomenclature.lnBS:
                            return "BSOneWayTop.bmp";

                        default:

                            return string.Empty;
                    }

                    

                case ExtendedPlateConfiguration.ExtendedBottom:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCOneWayBottom.bmp";
                            

                        case Nomenclature.lnBS:
                            return "BSOneWayBottom.bmp";

                        default:

                            return string.Empty;
                    }
                    

                case ExtendedPlateConfiguration.ExtendedBoth:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCBothWay.bmp";
                            

                        case Nomenclature.lnBS:
                            return "BSBothWay.bmp";

                        default:

                            return string.Empty;
                    }
                    

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Return cnx of the moment end plate based on the member type
        /// </summary>
        /// <param name="PlateType"></param>
        /// <param name="MemberType"></param>
        /// <returns></returns>
        public static string CnxMEPlate(ExtendedPlateConfiguration PlateType, MemberSectionType MemberType)
        {
            // Joins the prefix and the plate name with no separator. For example, Prismatic with
            // Flush under AISC gives "cnxExtEPlate" + "AISCFlush.bmp" =
            // "cnxExtEPlateAISCFlush.bmp". An unmatched member type gives just the plate name. An
            // unmatched plate or nomenclature gives the bare prefix, which has no extension.
            return string.Format("{0}{1}", CnxMemberType(MemberType), CnxMEPlate_GetPlateBmp(PlateType));
        }
        #endregion

        #region Common
        /// <summary>
        /// returns cnx name related to section type for common ME plate details
        /// </summary>
        /// <param name="MemberType"></param>
        /// <returns></returns>
        public static string CnxMemberType(MemberSectionType MemberType)
        {
            // Returns only a prefix with no file extension, intended to be joined to a plate name
            // by CnxMEPlate and CnxMEPlateSplice. Any member type other than these three gives an
            // empty prefix.
            switch (MemberType)
            {
                case MemberSectionType.Prismatic:
                    return "cnxExtEPlate";

                case MemberSectionType.Tapered:
                    return "cnxMEPTapered";

                case MemberSectionType.Haunched:
                    return "cnxMEPHaunched";

                default:
                    return "";
            }
        }
        #endregion

        #region Knee

        /// <summary>
        /// get detail for aisc knee plate
        /// </summary>
        /// <param name="PlateAlignment"></param>
        /// <returns></returns>
        public static string CnxKneePlate(PlateDirection PlateAlignment)
        {
            // The nomenclature is not checked, so AISC-named knee images come back for every
            // nomenclature setting. Only the plate direction decides the file.
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return "cnxAISCKneeVertical.bmp";
                case PlateDirection.Horizontal:
                    return "cnxAISCKneeHorizontal.bmp";
                case PlateDirection.BeamAligned:
                    return "cnxAISCKneeBeamAligned.bmp";
                default:
                    return string.Empty;
            }
        }

        #endregion
        #region Splice

        /// <summary>
        /// Return cnx of the moment end plate based on the member type
        /// </summary>
        /// <param name="PlateType"></param>
        /// <param name="MemberType"></param>
        /// <returns></returns>
        public static string CnxMEPlateSplice(ExtendedPlateConfiguration PlateType, MemberSectionType MemberType)
        {
            // Starts empty and stays empty when either the plate type or the nomenclature has no
            // match, because the inner switches have no default branch. This is the value joined
            // after the prefix.
            string cnx = string.Empty;

            switch (PlateType)
            {
                case ExtendedPlateConfiguration.Flush:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            cnx = "AISCMEPSpliceFlush.bmp";
                            break;

                        case Nomenclature.lnBS:
                            cnx = "BSMEPSpliceFlush.bmp";
                            break;

                    }

                    break;


                // ExtendedTop falls through to ExtendedBottom, so both one-way configurations
                // share the same "OneWay" splice image.
                case ExtendedPlateConfiguration.ExtendedTop:

                case ExtendedPlateConfiguration.ExtendedBottom:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            cnx = "AISCMEPSpliceOneWay.bmp";
                            break;

                        case Nomenclature.lnBS:
                            cnx = "BSMEPSpliceOneWay.bmp";
                            break;

                    }


                    break;


                case ExtendedPlateConfiguration.ExtendedBoth:

                    // Unlike the one-way case, extension on both sides has its own "BothWays"
                    // image for each nomenclature.
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            cnx = "AISCMEPSpliceBothWays.bmp";
                            break;

                        case Nomenclature.lnBS:
                            cnx = "BSMEPSpliceBothWays.bmp";
                            break;

                    }

                    break;

            }

            // For example, Haunched with ExtendedBottom under BS gives "cnxMEPHaunched" +
            // "BSMEPSpliceOneWay.bmp" = "cnxMEPHaunchedBSMEPSpliceOneWay.bmp".
            return string.Format("{0}{1}", CnxMemberType(MemberType), cnx);
        }
        #endregion

        #region Extended End Plate

        /// <summary>
        /// Return cnx of the extended end plate based on the support and bolt count
        /// </summary>
        /// <param name="IsRectangularSupport"></param>
        /// <param name="HasFourBolts"></param>
        /// <returns></returns>
        public static string CnxEEPlateDG4(bool IsRectangularSupport, bool HasFourBolts)
        {
            // A rectangular support is checked first and overrides the bolt count. For example,
            // (true, true) still returns the HSS image. The nomenclature is never read.
            if (IsRectangularSupport)
                return "cnxExtEPlateHSSDP.bmp";

            // A non-rectangular support picks between the 4-bolt and 8-bolt column images.
            // HasFourBolts == false always gives the 8-bolt image.
            if (HasFourBolts)
                return "cnxExtEPlateCol4.bmp";

            return "cnxExtEPlateCol8.bmp";
        }
        #endregion

        #region Flange Plate Splice

        /// <summary>
        /// Return cnx of the beam flange plate splice
        /// </summary>
        /// <param name="ConnectionType"></param>
        /// <param name="HasDoublePlate"></param>
        /// <returns></returns>
        public static string CnxSpliceFlangePlateBS(ConnectionTypes ConnectionType, bool HasDoublePlate)
        {
            // Beam flange plate splice. Connection type is tested first, then nomenclature, and
            // for bolted splices the HasDoublePlate flag last.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            // Under AISC and BS, the flag chooses between a single-plate and a
                            // double-plate image.
                            if (!HasDoublePlate)
                                return "CnxFlangeplateBSbolted.bmp";
                            return "CnxFlangeplateBSboltedDoublePlate.bmp";

                        case Nomenclature.lnBS:
                            if (!HasDoublePlate)
                                return "CnxFlangeCoverPlateBSBolted.bmp";
                            return "CnxFlangeCoverPlateBSBoltedDoublePlate.bmp";

                        default:
                            return string.Empty;
                    }


                // Welded splices ignore HasDoublePlate and have only an AISC image, so Welded
                // under BS returns an empty string.
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxFlangeplateBSwelded.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Return cnx of the bolted column flange plate splice
        /// </summary>
        /// <param name="HasDoublePlate"></param>
        /// <returns></returns>
        public static string CnxSpliceFlangePlateBoltedCS(bool HasDoublePlate)
        {
            // Column flange plate splices take no connection type; only bolted images exist.
            // HasDoublePlate chooses the variant under each nomenclature.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    if (!HasDoublePlate)
                        return "cnxCSFlangePlate.bmp";
                    return "cnxCSFlangePlateDoublePlate.bmp";

                case Nomenclature.lnBS:
                    if (!HasDoublePlate)
                        return "CnxFlangeCoverPlateCSBolted.bmp";
                    return "CnxFlangeCoverPlateCSBoltedDoublePlate.bmp";

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Single Plate Splice

        /// <summary>
        /// Return cnx of the beam single plate splice
        /// </summary>
        /// <param name="ConnectionType"></param>
        /// <returns></returns>
        public static string CnxSpliceSinglePlateBS(ConnectionTypes ConnectionType)
        {
            // Beam web single plate splice. AISC has bolted ("B") and welded ("W") images, while
            // BS has a bolted web cover plate image only.
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:

                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxBSPlateB.bmp";

                        case Nomenclature.lnBS:
                            return "CnxWebCoverPlateBoltedBS.bmp";

                        default:
                            return string.Empty;
                    }


                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxBSPlateW.bmp";

                        default:
                            return string.Empty;
                    }


                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Return cnx of the bolted column single plate splice
        /// </summary>
        /// <returns></returns>
        public static string CnxSpliceSinglePlateBoltedCS()
        {
            // The column version is bolted only, so only the nomenclature decides the file.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxBSColumnPlateB.bmp";

                case Nomenclature.lnBS:
                    return "CnxWebCoverPlateBoltedCS.bmp";

                default:
                    return string.Empty;
            }
        }
        #endregion

        #region Directly Welded

        /// <summary>
        /// Return cnx of the directly welded connection to the column flange
        /// </summary>
        /// <param name="IsFullyWelded"></param>
        /// <returns></returns>
        public static string CnxDirectlyWeldedBCF(bool IsFullyWelded)
        {
            // A fully welded connection returns its image before the nomenclature is read, so it
            // gets the same name under AISC, BS or any other setting.
            if (IsFullyWelded)
                return "cnxFullyWeldedFlangesFlange.bmp";

            // Partly welded connections differ by nomenclature: AISC uses the "DWelded" name and
            // BS the "FlangesWelded" name.
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "cnxDWeldedFlangesFlange.bmp";

                case Nomenclature.lnBS:
                    return "cnxFlangesWeldedFlangesFlange.bmp";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Return cnx of the directly welded connection to the column web
        /// </summary>
        /// <param name="IsFullyWelded"></param>
        /// <returns></returns>
        public static string CnxDirectlyWeldedBCW(bool IsFullyWelded)
        {
            // The column web version checks IsFullyWelded first in the same way, so a fully welded
            // joint again ignores the nomenclature.
            if (IsFullyWelded)
                return "cnxFullyWeldedFlangesWeb.bmp";

            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "cnxDWeldedFlangesWeb.bmp";

                case Nomenclature.lnBS:
                    return "cnxFlangesWeldedFlangesWeb.bmp";

                default:
                    return string.Empty;
            }
        }
        #endregion

    }
}
