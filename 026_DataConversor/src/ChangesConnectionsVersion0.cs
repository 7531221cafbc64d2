/*
 * Builds a table that, for each connection class and numeric property ID, holds an action
 * translating one stored value into writes under other IDs of the result. Most helpers copy the
 * value to a pair of target IDs, converting it to int or to string on the way. Others remap coded
 * values through a switch, and codes outside the listed cases write nothing. A helper is often
 * registered for several classes, which then share one translation, yet a single source ID can
 * translate differently by class: 410 goes to 2817 and 2818 for the TMEPlate classes but to 2611
 * and 2628 for the BEP classes. The table is exposed through ConnectionChangesVersion0.
 */
using System;

namespace DataConversor
{
    internal class ChangesConnectionsVersion0
    {
        /// <summary>
        /// Keyed by class name, then by source ID; each class and ID pair may be added only once,
        /// since a repeat throws from the underlying Dictionary.
        /// </summary>
        private readonly ConnectionPropertyChangesAction mChanges = new ConnectionPropertyChangesAction();

        public ChangesConnectionsVersion0()
        {
            // Within every class's list each source ID appears once, which the per-class
            // Dictionary requires; keep it that way when adding registrations.
            AddBoltConfiguration("TMEPlateBCF", "409");
            AddBoltSpaV("TMEPlateBCF", "153");
            // Four classes share the weld name, weld type and weld size translations registered in
            // the next lines.
            AddWeldName("TMEPlateBCF", "411");
            AddWeldName("TMEPlateBCW", "411");
            AddWeldName("TBEPlateBSBCF", "411");
            AddWeldName("TBEPBeamSpliceBS", "411");
            AddWeldType("TMEPlateBCF", "2244");
            AddWeldType("TMEPlateBCW", "2244");
            AddWeldType("TBEPlateBSBCF", "2244");
            AddWeldType("TBEPBeamSpliceBS", "2244");
            AddWeldD("TMEPlateBCF", "413");
            AddWeldD("TMEPlateBCW", "413");
            AddWeldD("TBEPlateBSBCF", "413");
            AddWeldD("TBEPBeamSpliceBS", "413");
            AddBoltFlangeDistances("TMEPlateBCF", "410");
            AddBoltFlangeDistances("TMEPlateBCW", "410");
            // The following groups apply the same stiffener and corner clip translations to the
            // same seven classes.
            AddTransverseStiffenersNumber("TMEPlateBCF", "7");
            AddTransverseStiffenersNumber("TFPlatesBCF", "7");
            AddTransverseStiffenersNumber("TBEPlateBSBCF", "7");
            AddTransverseStiffenersNumber("TBEPBeamSpliceBS", "7");
            AddTransverseStiffenersNumber("TDWeldedBCF", "7");
            AddTransverseStiffenersNumber("TFullyWeldedBSBCF", "7");
            AddTransverseStiffenersNumber("TPRBCF", "7");
            AddWebStiffenersNumber("TMEPlateBCF", "12");
            AddWebStiffenersNumber("TFPlatesBCF", "12");
            AddWebStiffenersNumber("TBEPlateBSBCF", "12");
            AddWebStiffenersNumber("TBEPBeamSpliceBS", "12");
            AddWebStiffenersNumber("TDWeldedBCF", "12");
            AddWebStiffenersNumber("TFullyWeldedBSBCF", "12");
            AddWebStiffenersNumber("TPRBCF", "12");
            AddwebStiffenersMaterial("TMEPlateBCF", "2119");
            AddwebStiffenersMaterial("TFPlatesBCF", "2119");
            AddwebStiffenersMaterial("TBEPlateBSBCF", "2119");
            AddwebStiffenersMaterial("TBEPBeamSpliceBS", "2119");
            AddwebStiffenersMaterial("TDWeldedBCF", "2119");
            AddwebStiffenersMaterial("TFullyWeldedBSBCF", "2119");
            AddwebStiffenersMaterial("TPRBCF", "2119");
            AddWebStiffenersWeldType("TMEPlateBCF", "2243");
            AddWebStiffenersWeldType("TFPlatesBCF", "2243");
            AddWebStiffenersWeldType("TBEPlateBSBCF", "2243");
            AddWebStiffenersWeldType("TBEPBeamSpliceBS", "2243");
            AddWebStiffenersWeldType("TDWeldedBCF", "2243");
            AddWebStiffenersWeldType("TFullyWeldedBSBCF", "2243");
            AddWebStiffenersWeldType("TPRBCF", "2243");
            AddWebStiffenersWeld("TMEPlateBCF", "2120");
            AddWebStiffenersWeld("TFPlatesBCF", "2120");
            AddWebStiffenersWeld("TBEPlateBSBCF", "2120");
            AddWebStiffenersWeld("TBEPBeamSpliceBS", "2120");
            AddWebStiffenersWeld("TDWeldedBCF", "2120");
            AddWebStiffenersWeld("TFullyWeldedBSBCF", "2120");
            AddWebStiffenersWeld("TPRBCF", "2120");
            AddCornerClipLength("TMEPlateBCF", "9");
            AddCornerClipLength("TFPlatesBCF", "9");
            AddCornerClipLength("TBEPlateBSBCF", "9");
            AddCornerClipLength("TBEPBeamSpliceBS", "9");
            AddCornerClipLength("TDWeldedBCF", "9");
            AddCornerClipLength("TFullyWeldedBSBCF", "9");
            AddCornerClipLength("TPRBCF", "9");
            AddStiffnersweldD("TMEPlateBCF", "2121");
            AddStiffnersweldD("TFPlatesBCF", "2121");
            AddStiffnersweldD("TBEPlateBSBCF", "2121");
            AddStiffnersweldD("TBEPBeamSpliceBS", "2121");
            AddStiffnersweldD("TDWeldedBCF", "2121");
            AddStiffnersweldD("TFullyWeldedBSBCF", "2121");
            AddStiffnersweldD("TPRBCF", "2121");
            // From here on the registrations cover only the two BEP classes, plus a single one for
            // TTeeBracket at the end.
            AddPlateType("TBEPlateBSBCF", "2435");
            AddPlateType("TBEPBeamSpliceBS", "2435");
            AddPlateType2("TBEPlateBSBCF", "2439");
            AddPlateType2("TBEPBeamSpliceBS", "2439");
            // Inner top and bottom bolt counts are copied as integers to separate targets, 2612
            // and 2620.
            AddBoltsInnerTopNr("TBEPlateBSBCF", "2427");
            AddBoltsInnerTopNr("TBEPBeamSpliceBS", "2427");
            AddBoltsInnerBottomNr("TBEPlateBSBCF", "2428");
            AddBoltsInnerBottomNr("TBEPBeamSpliceBS", "2428");
            AddBoltSpaV("TBEPlateBSBCF", "2425");
            AddBoltSpaV("TBEPBeamSpliceBS", "2425");
            // For these classes 410 is read as the outer bolt distance, not as the flange distance
            // that TMEPlateBCF and TMEPlateBCW use above.
            AddBoltsOuterPf("TBEPlateBSBCF", "410");
            AddBoltsOuterPf("TBEPBeamSpliceBS", "410");
            AddBoltsInnerPf("TBEPlateBSBCF", "2426");
            AddBoltsInnerPf("TBEPBeamSpliceBS", "2426");
            // TTeeBracket gets only the weld arrangement remap.
            AddweldArrangment("TTeeBracket", "449");
        }

        private void AddBoltConfiguration(string ClassName, string ID)
        {
            // Registered only for TMEPlateBCF at ID 409, so the action rewrites the very value it
            // is keyed on.
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Convert.ToInt32 throws FormatException on text that isn't an integer, so
                        // one bad cell stops the action before anything is written.
                        int IdValue = Convert.ToInt32(value);
                        result.Write("409", IdValue);
                        // The value is written back under 409 and also drives four more IDs: 0
                        // sets all four to 1, and any other number, negative ones and unexpected
                        // ones such as 5 included, sets them to 2.
                        if (IdValue == 0)
                        {
                            result.Write("2612", 1);
                            result.Write("2613", 1);
                            result.Write("2620", 1);
                            result.Write("2621", 1);
                        }
                        else
                        {
                            result.Write("2612", 2);
                            result.Write("2613", 2);
                            result.Write("2620", 2);
                            result.Write("2621", 2);
                        }
                    }));
        }

        private void AddWeldName(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        var NewValue = value.ToString();
                        // The same text lands under both IDs; the id parameter is not read here or
                        // in any other helper of this class.
                        result.Write("2607", NewValue);
                        result.Write("2609", NewValue);
                    }));
        }

        private void AddWeldType(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Parsed to int before writing, so "3" becomes 3 under both 2630 and 2631.
                        int NewValue = Convert.ToInt32(value);
                        result.Write("2630", NewValue);
                        result.Write("2631", NewValue);
                    }));
        }

        private void AddWeldD(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Integer conversion copied into both 2608 and 2610; it is registered
                        // under 413 for four classes.
                        int NewValue = Convert.ToInt32(value);
                        result.Write("2608", NewValue);
                        result.Write("2610", NewValue);
                    }));
        }

        private void AddBoltFlangeDistances(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Kept as text, so a value such as "2.5" is written unchanged under 2817
                        // and 2818.
                        string NewValue = value.ToString();
                        result.Write("2817", NewValue);
                        result.Write("2818", NewValue);
                    }));
        }

        private void AddTransverseStiffenersNumber(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int IdValue = Convert.ToInt32(value);
                        // A code of 0 maps to 0, and both 1 and 2 map to 3 under 2705; any other
                        // code leaves 2705 unwritten.
                        switch (IdValue)
                        {
                            case 0:
                                result.Write("2705", 0);
                                break;
                            case 1:
                            case 2:
                                result.Write("2705", 3);
                                break;
                            default:
                                break;
                        }
                    }));
        }

        private void AddWebStiffenersNumber(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int IdValue = Convert.ToInt32(value);
                        // One code expands into two flags: 0 gives 2647=0 and 2648=0, 1 gives 1
                        // and 0, and 2 gives 1 and 1. Codes above 2 write neither flag.
                        switch (IdValue)
                        {
                            case 0:
                                result.Write("2647", 0);
                                result.Write("2648", 0);
                                break;
                            case 1:
                                result.Write("2647", 1);
                                result.Write("2648", 0);
                                break;
                            case 2:
                                result.Write("2647", 1);
                                result.Write("2648", 1);
                                break;
                            default:
                                break;
                        }
                    }));
        }

        private void AddwebStiffenersMaterial(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // A text copy into a single target, unlike most helpers, which fill a
                        // pair.
                        string NewValue = value.ToString();
                        result.Write("2652", NewValue);
                    }));
        }

        private void AddWebStiffenersWeldType(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Integer conversion into 2655 alone; non-numeric text throws.
                        int NewValue = Convert.ToInt32(value);
                        result.Write("2655", NewValue);
                    }));
        }

        private void AddWebStiffenersWeld(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        string NewValue = value.ToString();
                        result.Write("2653", NewValue);
                    }));
        }

        private void AddCornerClipLength(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Kept as text; one value sets both 3019 and 3020.
                        string NewValue = value.ToString();
                        result.Write("3019", NewValue);
                        result.Write("3020", NewValue);
                    }));
        }

        private void AddStiffnersweldD(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int NewValue = Convert.ToInt32(value);
                        result.Write("2656", NewValue);
                    }));
        }

        /// <summary>
        /// Registered at 2435 for the BEP classes, so the stored code is replaced by its remapped
        /// value under the same ID.
        /// </summary>
        private void AddPlateType(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int IdValue = Convert.ToInt32(value);
                        // 0 stays 0, 1 stays 1, and 2 becomes 3; other codes leave 2435 unwritten.
                        switch (IdValue)
                        {
                            case 0:
                                result.Write("2435", 0);
                                break;
                            case 1:
                                result.Write("2435", 1);
                                break;
                            case 2:
                                result.Write("2435", 3);
                                break;
                            default:
                                break;
                        }
                    }));
        }

        private void AddPlateType2(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int IdValue = Convert.ToInt32(value);
                        // Works like AddPlateType but for 2439, except that code 1 writes nothing,
                        // so only 0 and 2 (which becomes 3) produce output.
                        switch (IdValue)
                        {
                            case 0:
                                result.Write("2439", 0);
                                break;
                            case 1:
                                break;
                            case 2:
                                result.Write("2439", 3);
                                break;
                            default:
                                break;
                        }
                    }));
        }

        private void AddBoltsInnerTopNr(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Written to 2612, the same target AddBoltConfiguration fills for
                        // TMEPlateBCF; here the value comes from 2427 of the BEP classes.
                        int NewValue = Convert.ToInt32(value);
                        result.Write("2612", NewValue);
                    }));
        }

        private void AddBoltsInnerBottomNr(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int NewValue = Convert.ToInt32(value);
                        // The counterpart of AddBoltsInnerTopNr for 2620, fed from 2428.
                        result.Write("2620", NewValue);
                    }));
        }

        private void AddBoltSpaV(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Used for source 153 on TMEPlateBCF and for source 2425 on the BEP
                        // classes; both fill 2615 and 2623.
                        string NewValue = value.ToString();
                        result.Write("2615", NewValue);
                        result.Write("2623", NewValue);
                    }));
        }

        private void AddBoltsOuterPf(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        // Convert.ToString gives an empty string for a null value, where
                        // value.ToString() in the other text helpers would throw
                        // NullReferenceException.
                        string NewValue = Convert.ToString(value);
                        result.Write("2611", NewValue);
                        result.Write("2628", NewValue);
                    }));
        }


        private void AddBoltsInnerPf(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        string NewValue = Convert.ToString(value);
                        // Follows the same pattern as AddBoltsOuterPf, copying the inner value
                        // into 2614 and 2622.
                        result.Write("2614", NewValue);
                        result.Write("2622", NewValue);
                    }));
        }

        /// <summary>
        /// Registered only for TTeeBracket at 449, so it also rewrites its own source ID.
        /// </summary>
        private void AddweldArrangment(string ClassName, string ID)
        {
            mChanges.Add(ClassName, ID,
                new Action(
                    (id, value, result) =>
                    {
                        int IdValue = Convert.ToInt32(value);
                        // 1 stays 1, 2 becomes 3 and 4 stays 4; 3, 0 and any other code write
                        // nothing.
                        switch (IdValue)
                        {
                            case 1:
                                result.Write("449", 1);
                                break;
                            case 2:
                                result.Write("449", 3);
                                break;
                            case 3:
                                break;
                            case 4:
                                result.Write("449", 4);
                                break;
                            default:
                                break;
                        }
                    }));
        }

        /// <summary>
        /// Returns the live table rather than a copy, so every caller sees the same actions.
        /// </summary>
        public IConnectionPropertyChangesAction ConnectionChangesVersion0 { get => mChanges; }
    }
}
