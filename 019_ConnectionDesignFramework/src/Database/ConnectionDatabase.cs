/*
 * Owns the section, material, bolt, weld and anchor lists and links their lazily loaded items to
 * an external IDatabaseCallback. The constructor wires one private handler into each list's data
 * delegate, and the bolt and material lists pass that delegate to every item they create. When an
 * item's property is first read, the handler forwards the request to the callback stored by
 * Connect. A COMException raised by the callback, whether inside a handler or during an Add call,
 * is rethrown as DatabaseCallbackException. Entries are registered by ID and name through
 * AddDataBase, AddTable and the Add methods, and are refreshed with Invalidate or dropped with
 * Clear and the Reset methods.
 */
using ConnectionDesignFramework.Framework;
using System.Linq;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Database of the connection
    /// </summary>
    public class ConnectionDatabase : IConnectionDatabase, IDatabase
    {
        /// <summary>
        /// Set by Connect and cleared by Disconnect. Every handler reads it at the moment an item
        /// asks for data, so Connect must come before the first property read of any item.
        /// </summary>
        IDatabaseCallback mDataCallback;
        #region PRIVATE EVENTS HANDLERS
        /// <summary>
        /// Every handler has the same shape: it forwards the item's ID and Name to the callback and
        /// wraps a COMException. The Sender argument is not used, and exception types other than
        /// COMException pass through unchanged.
        /// </summary>
        private void POnGetMaterialConcrete(object Sender, int ID, string Name, out double Fc, out double E)
        {
            try
            {
                mDataCallback.GetMaterialConcrete(ID, Name, out Fc, out E);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// The steel handler returns all six steel values from a single callback call.
        /// </summary>
        private void POnGetMaterialSteel(object Sender, int ID, string Name, out double Fy, out double Fu, out double E, out double Ry, out double Rt, out double W)
        {
            try
            {
                mDataCallback.GetMaterialSteel(ID, Name, out Fy, out Fu, out E, out Ry, out Rt, out W);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        private void POnGetSectionI(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
            out double D, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double KTop, out double KBot, out double K1, out double T)
        {
            try
            {
                // Section handlers make two calls. GetSectionProperties first fills the area,
                // inertia, modulus and Rz values common to every shape, then the shape-specific
                // call fills the dimensions. If the first call throws, the second call is not
                // made.
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionI(ID, Name, out D, out Tw, out BfTop, out TfTop, out BfBot, out TfBot, out KTop, out KBot, out K1, out T);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// This handler serves T sections and follows the same two-step pattern with the T
        /// dimension set.
        /// </summary>
        private void POnGetSectionT(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double D, out double Tw, out double Bf, out double Tf, out double K, out double K1)
        {
            try
            {
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionT(ID, Name, out D, out Tw, out Bf, out Tf, out K, out K1);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// The constructor wires both plain C and I2C sections to this handler, so both kinds
        /// receive the C dimension set.
        /// </summary>
        private void POnGetSectionC(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
            out double D, out double Tw, out double Bf, out double Tf, out double K)
        {
            try
            {
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionC(ID, Name, out D, out Tw, out Bf, out Tf, out K);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// The constructor wires both L and T2L sections to this handler, so T2L entries are
        /// described by the single-angle dimensions a, b, t and k.
        /// </summary>
        private void POnGetSectionL(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz, out double a, out double b, out double t, out double k)
        {
            try
            {
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionL(ID, Name, out a, out b, out t, out k);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// Beyond the common properties, a rectangular HSS section gets only the dimensions a, b
        /// and t.
        /// </summary>
        private void POnGetSectionHSSRect(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
            out double a, out double b, out double t)
        {
            try
            {
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionHSSRect(ID, Name, out a, out b, out t);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// A circular HSS section gets only D and t beyond the common properties.
        /// </summary>
        private void POnGetSectionHSSCirc(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx,
            out double Zyy, out double Rz, out double D, out double t)
        {
            try
            {
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionHSSCirc(ID, Name, out D, out t);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// A round bar gets only its diameter D beyond the common properties.
        /// </summary>
        private void POnGetSectionRoundBar(object Sender, int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz,
            out double D)
        {
            try
            {
                mDataCallback.GetSectionProperties(ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz);
                mDataCallback.GetSectionRoundBar(ID, Name, out D);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// Passes the callback's values through unchanged, including both SlipCritical and
        /// SlipClass; they are combined into one slip class later, in Bolt.ValidateData.
        /// </summary>
        private void POnGetBoltProperties(object Sender, int ID, string Name, out BoltGrade Grade, out BoltThreads Threads, out bool SlipCritical, out BoltSlipClass SlipClass,
            out double Diameter, out double Area, out double MinimumPretension, out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong, out double UnthreadedShankDiameter, 
            out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead, out double WasherDiameter, out double WasherThickness, out double NutHeight)
        {
            try
            {
                mDataCallback.GetBolt(ID, Name, out Grade, out Threads, out SlipCritical, out SlipClass, out Diameter, out Area, out MinimumPretension, out ThreadRunOut, out PitchOfThread,
                    out ThreadsPerLong, out UnthreadedShankDiameter, out WidthAcrossFlats, out WidthAcrossCorners, out HeadHeight, out RadiusUnderHead, out WasherDiameter, out WasherThickness, out NutHeight);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// A weld needs a single value and makes no call to GetSectionProperties.
        /// </summary>
        private void POnGetWeldProperties(object Sender, int ID, string Name, out double Fexx)
        {
            try
            {
                mDataCallback.GetWeld(ID, Name, out Fexx);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// All anchor values come from one GetAnchor call, with no separate shared-properties step.
        /// </summary>
        private void POnGetAnchorProperties(object Sender, int ID, string Name, out double Diameter, out double Area, out double ThreadsNumber, out double SquareHeadSize, out double HexHeadSize,
           out double HeavySquareHeadSize, out double HeavyHexHeadSize, out double PitchOfThread)
        {
            try
            {
                mDataCallback.GetAnchor(ID, Name, out Diameter, out Area, out ThreadsNumber, out SquareHeadSize, out HexHeadSize, out HeavySquareHeadSize, out HeavyHexHeadSize, out PitchOfThread);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        #endregion

        #region FIELDS
        /// <summary>
        /// Readonly, so each list object lives as long as the database. Clear empties the lists but
        /// never replaces them, so references obtained from the properties below keep showing the
        /// current contents.
        /// </summary>
        readonly SectionList mSections = new SectionList();
        readonly MaterialList mMaterials = new MaterialList();
        readonly BoltList mBolts = new BoltList();
        readonly WeldList mWelds = new WeldList();
        readonly AnchorList mAnchors = new AnchorList();

        #endregion

        #region PUBLIC INTERFACE
        /// <summary>
        /// Create an instance of ConnectionDatabase class.
        /// </summary>
        public ConnectionDatabase()
        {
            // Delegates are assigned here, before any item exists, because the bolt and material
            // lists hand their current delegate to each item at creation; an item created earlier
            // would keep whatever delegate was set then.
            mMaterials.OnGetMaterialSteelData = new GetMaterialSteelDataDelegate(POnGetMaterialSteel);
            mMaterials.OnGetMaterialConcreteData = new TOnGetMaterialConcreteData(POnGetMaterialConcrete);
            mSections.OnGetSectionIData = new GetSectionIDataDelegate(POnGetSectionI);
            mSections.OnGetSectionTData = new GetSectionTDataDelegate(POnGetSectionT);
            mSections.OnGetSectionLData = new GetSectionLDataDelegate(POnGetSectionL);
            // T2L sections reuse the L handler and delegate type.
            mSections.OnGetSectionT2LData = new GetSectionLDataDelegate(POnGetSectionL);
            mSections.OnGetSectionCData = new GetSectionCDataDelegate(POnGetSectionC);
            // I2C sections reuse the C handler and delegate type.
            mSections.OnGetSectionI2CData = new GetSectionCDataDelegate(POnGetSectionC);
            mSections.OnGetSectionHSSRectData = new GetSectionHSSRectDataDelegate(POnGetSectionHSSRect);
            mSections.OnGetSectionHSSCircData = new GetSectionHSSCircDataDelegate(POnGetSectionHSSCirc);
            mSections.OnGetSectionRoundBarData = new GetSectionRoundBarDataDelegate(POnGetSectionRoundBar);
            mBolts.OnGetBoltData = new GetBoltDataDelegate(POnGetBoltProperties);
            mWelds.OnGetWeldData = new GetWeldDataDelegate(POnGetWeldProperties);
            mAnchors.OnGetAnchorData = new GetAnchorDataDelegate(POnGetAnchorProperties);
        }

        /// <summary>
        /// Remove all elements from database
        /// </summary>
        public void Clear()
        {
            // Empties all five lists; the bolt and material lists also drop their default entries
            // in their own Clear overrides.
            mSections.Clear();
            mBolts.Clear();
            mWelds.Clear();
            mMaterials.Clear();
            mAnchors.Clear();
        }

        /// <summary>
        /// Invalidate all objects. Next time data will be accessed, objects will be recalculated
        /// </summary>
        public void Invalidate()
        {
            // Keeps every entry but marks each item so that its next property read calls the
            // callback again, which picks up values changed in the data source under the same IDs.
            mBolts.InvalidateAllItems();
            mMaterials.InvalidateAllItems();
            mSections.InvalidateAllItems();
            mWelds.InvalidateAllItems();
            mAnchors.InvalidateAllItems();
        }

        /// <summary>
        /// Materials list
        /// </summary>
        public MaterialList Materials
        {
            get { return mMaterials; }
        }

        /// <summary>
        /// Sections list
        /// </summary>
        public SectionList Sections
        {
            get { return mSections; }
        }

        /// <summary>
        /// Bolts
        /// </summary>
        public BoltList Bolts
        {
            get { return mBolts; }
        }

        /// <summary>
        /// Welds
        /// </summary>
        public WeldList Welds
        {
            get { return mWelds; }
        }

        /// <summary>
        /// Anchors
        /// </summary>
        public AnchorList Anchors
        {
            get { return mAnchors; }
        }

        /// <summary>
        /// Fill database with bolts
        /// </summary>
        /// <param name="DatabaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddBolt(int DatabaseIndex, int TableIndex, int ID, string Name)
        {
            try
            {
                // Only registers the bolt; its data is fetched later, on the first property read,
                // through POnGetBoltProperties.
                mBolts.Add(DatabaseIndex, TableIndex, ID, Name);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// Add user-database
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="BitmapName"></param>
        /// <param name="ElementType"></param>
        /// <returns></returns>
        public int AddDataBase(string Name, string BitmapName, DataBaseElementType ElementType)
        {
            try
            {
                // Each case returns whatever the matching list's AddDatabase returns.
                switch (ElementType)
                {
                    case DataBaseElementType.Section:
                        {
                            return mSections.AddDatabase(Name, BitmapName);
                        }

                    case DataBaseElementType.Material:
                        {
                            return mMaterials.AddDatabase(Name, BitmapName);
                        }

                    case DataBaseElementType.Bolt:
                        {
                            return mBolts.AddDatabase(Name, BitmapName);
                        }

                    case DataBaseElementType.Weld:
                        {
                            return Welds.AddDatabase(Name, BitmapName);
                        }

                    case DataBaseElementType.Anchor:
                        {
                            return Anchors.AddDatabase(Name, BitmapName);
                        }

                    default:
                        {
                            // -1 is returned for an element type that has no list here, so callers
                            // must check for it before using the result as an index.
                            return -1;
                        }
                }
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// Add material into the list
        /// </summary>
        /// <param name="DatabaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="MaterialType"></param>
        public void AddMaterial(int DatabaseIndex, int TableIndex, int ID, string Name, MaterialTypes MaterialType)
        {
            try
            {
                // Material types other than Steel and Concrete fall through the switch, and
                // nothing is added and no error is raised.
                switch (MaterialType)
                {
                    case MaterialTypes.Steel:
                        {
                            mMaterials.AddMaterialSteel(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case MaterialTypes.Concrete:
                        {
                            mMaterials.AddMaterialConcrete(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                }
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }

        /// <summary>
        /// Add section into the list
        /// </summary>
        /// <param name="DatabaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="Shape"></param>
        public void AddSection(int DatabaseIndex, int TableIndex, int ID, string Name, SectionShapes Shape)
        {
            try
            {
                // Each shape maps to its own Add method, and a shape not listed adds nothing
                // without raising an error. I2C and T2L get their own entries even though their
                // data comes from the C and L handlers.
                switch (Shape)
                {
                    case SectionShapes.I:
                        {
                            mSections.AddSectionI(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.HSS_RECT:
                        {
                            mSections.AddSectionHSSRect(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.HSS_CIRC:
                        {
                            mSections.AddSectionHSSCirc(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.L:
                        {
                            mSections.AddSectionL(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.T:
                        {
                            mSections.AddSectionT(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.C:
                        {
                            mSections.AddSectionC(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.I2C:
                        {
                            mSections.AddSectionI2C(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.T2L:
                        {
                            mSections.AddSectionT2L(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                    case SectionShapes.ROUND_BAR:
                        {
                            mSections.AddSectionRoundBar(DatabaseIndex, TableIndex, ID, Name);
                            break;
                        }
                }
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// Add Table to user-database
        /// </summary>
        /// <param name="DatabaseIndex"></param>
        /// <param name="Name"></param>
        /// <param name="BitmapName"></param>
        /// <param name="ElementType"></param>
        /// <returns></returns>
        public int AddTable(int DatabaseIndex, string Name, string BitmapName, DataBaseElementType ElementType)
        {
            try
            {
                // Same dispatch as AddDataBase: the matching list's AddTable result is returned,
                // or -1 for an element type that has no list.
                switch (ElementType)
                {
                    case DataBaseElementType.Section:
                        {
                            return mSections.AddTable(DatabaseIndex, Name, BitmapName);
                        }

                    case DataBaseElementType.Material:
                        {
                            return mMaterials.AddTable(DatabaseIndex, Name, BitmapName);
                        }

                    case DataBaseElementType.Bolt:
                        {
                            return mBolts.AddTable(DatabaseIndex, Name, BitmapName);
                        }

                    case DataBaseElementType.Weld:
                        {
                            return Welds.AddTable(DatabaseIndex, Name, BitmapName);
                        }

                    case DataBaseElementType.Anchor:
                        {
                            return Anchors.AddTable(DatabaseIndex, Name, BitmapName);
                        }

                    default:
                        {
                            return -1;
                        }
                }
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// Fill database with welds
        /// </summary>
        /// <param name="DatabaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddWeld(int DatabaseIndex, int TableIndex, int ID, string Name)
        {
            try
            {
                mWelds.Add(DatabaseIndex, TableIndex, ID, Name);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// Fill database with anchor bolts
        /// </summary>
        /// <param name="DatabaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddAnchor(int DatabaseIndex, int TableIndex, int ID, string Name)
        {
            try
            {
                mAnchors.Add(DatabaseIndex, TableIndex, ID, Name);
            }
            catch (COMException e)
            {
                throw (new DatabaseCallbackException(e));
            }
        }


        /// <summary>
        /// Connect to database callback interface
        /// </summary>
        /// <param name="Callback"></param>
        public void Connect(IDatabaseCallback Callback)
        {
            // Stores the callback without checking it, and every handler uses this reference until
            // Disconnect.
            mDataCallback = Callback;
        }


        /// <summary>
        /// Disconnect from the database callback interface
        /// </summary>
        public void Disconnect()
        {
            // Releases the runtime callable wrapper's reference to the COM callback, then drops
            // the field, so Connect is needed again before further data reads.
            Marshal.ReleaseComObject(mDataCallback);
            mDataCallback = null;
        }


        /// <summary>
        /// Reset database (clear bolts, welds, materials and sections)
        /// </summary>
        public void Reset()
        {
            // Clears bolts, welds, materials and sections; unlike Clear, it leaves the anchor list
            // as it is.
            mBolts.Clear();
            mWelds.Clear();
            mMaterials.Clear();
            mSections.Clear();
        }


        /// <summary>
        /// Reset bolts from database
        /// </summary>
        public void ResetBolts()
        {
            // Each Reset method clears a single list, leaving the other lists and the data cached
            // in their items untouched.
            mBolts.Clear();
        }


        /// <summary>
        /// Reset materials from database
        /// </summary>
        public void ResetMaterials()
        {
            mMaterials.Clear();
        }


        /// <summary>
        /// Reset profiles from database
        /// </summary>
        public void ResetSections()
        {
            mSections.Clear();
        }


        /// <summary>
        /// Reset welds from database
        /// </summary>
        public void ResetWelds()
        {
            mWelds.Clear();
        }


        /// <summary>
        /// Reset anchor bolts from database
        /// </summary>
        public void ResetAnchors()
        {
            mAnchors.Clear();
        }
        #endregion
    }
}
