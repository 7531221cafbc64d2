using System;
using System.Collections.Generic;
using System.Linq;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// List of materials in the database
    /// </summary>
    public class MaterialList : TDatabaseElementList<Material, MaterialFilter>
    {
        /// <summary>
        /// The first entry of each kind that is added becomes the default. Defaults are reset only
        /// by Clear.
        /// </summary>
        Material mDefaultSteel;
        Material mDefaultConcrete;
        GetMaterialSteelDataDelegate mOnGetMaterialSteelData;
        TOnGetMaterialConcreteData mOnGetMaterialConcreteData;
        
        string GetMaterialName(Material Material)
        {
            if (Material != null)
            {
                return Material.Name;
            }
            // An empty name stands for "no material".
            return string.Empty;
        }


        /// <summary>
        /// Assign default steel material if it not yet assigned
        /// </summary>
        /// <param name="Material"></param>
        void AssignDefaultSteelMaterialIfEmpty(Material Material)
        {
            if (mDefaultSteel == null)
            {
                mDefaultSteel = Material;
            }
        }


        /// <summary>
        /// Assign default concrete material if it not yet assigned
        /// </summary>
        /// <param name="Material"></param>
        void AssignDefaultConcreteMaterialIfEmpty(Material Material)
        {
            if (mDefaultConcrete == null)
            {
                mDefaultConcrete = Material;
            }
        }


        /// <summary>
        /// Add STEEL material
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddMaterialSteel(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            var LMaterial = new MaterialSteel(DataBaseIndex, TableIndex, ID, Name, mOnGetMaterialSteelData);
            AddItem(LMaterial);
            // Added to the list before it can become the default, so the default is always an
            // entry in the list.
            AssignDefaultSteelMaterialIfEmpty(LMaterial);
        }


        /// <summary>
        /// Add CONCRETE material
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void AddMaterialConcrete(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            var LMaterial = new MaterialConcrete(DataBaseIndex, TableIndex, ID, Name, mOnGetMaterialConcreteData);
            AddItem(LMaterial);
            AssignDefaultConcreteMaterialIfEmpty(LMaterial);
        }


        /// <summary>
        /// Remove all items from list
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            mDefaultConcrete = null;
            mDefaultSteel = null;
        }


        /// <summary>
        /// Based on material filter, select proper materials from list
        /// </summary>
        /// <param name="Filter"></param>
        /// <param name="SelectedFilters"></param>
        public override void AssignFilters(MaterialFilter Filter, out Type[] SelectedFilters)
        {
            // A null filter array means no type restriction, so every material is selected.
            // Unknown filter values select everything too.
            switch (Filter)
            {
                case MaterialFilter.All:
                    {
                        SelectedFilters = null;
                        break;
                    }

                case MaterialFilter.Steel:
                    {
                        // Filtering is done by concrete runtime type, so it depends on the classes
                        // MaterialSteel and MaterialConcrete.
                        SelectedFilters = new Type[1] { typeof(MaterialSteel) };
                        break;
                    }
                case MaterialFilter.Concrete:
                    {
                        SelectedFilters = new Type[1] { typeof(MaterialConcrete) };
                        break;
                    }
                default:
                    {
                        SelectedFilters = null;
                        break;
                    }
            }
        }


        /// <summary>
        /// Default Steel material
        /// </summary>
        public Material DefaultSteel
        {
            get
            {
                return mDefaultSteel;
            }
        }


        /// <summary>
        /// Default concrete material
        /// </summary>
        public Material DefaultConcrete
        {
            get
            {
                return mDefaultConcrete;
            }
        }


        /// <summary>
        /// Affects only materials added after it is set.
        /// </summary>
        public GetMaterialSteelDataDelegate OnGetMaterialSteelData
        {
            get { return mOnGetMaterialSteelData; }
            set { mOnGetMaterialSteelData = value; }
        }

        public TOnGetMaterialConcreteData OnGetMaterialConcreteData
        {
            get { return mOnGetMaterialConcreteData; }
            set { mOnGetMaterialConcreteData = value; }
        }
    }
}
