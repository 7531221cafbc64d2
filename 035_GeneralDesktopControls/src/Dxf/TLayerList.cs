using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.Core.Drawing;
using System.Windows;


namespace General.DesktopControls.Dxf
{
    /// <summary>
    /// Groups are kept sorted by name in a SortedList; layer names within a group keep insertion
    /// order and are unique.
    /// </summary>
    public class TLayerList
    {
        private SortedList<string, List<string>> m_Layers;

        ///<summary>
        /// Regresa una lista de capas en la cuáles se encuentran contenidas los objetos 
        /// a dibujar.
        /// </summary>
        private ILayer[] GetILayers()
        {
            //Creamos un buffer para regresar los siguientes datos.
            List<ILayer> ListOfLayers = new List<ILayer>();
            List<string> ListOfLayerNames;
            string GroupName;

            //obtenemos los grupos en la cuál cada capa está contenida.
            foreach (KeyValuePair<string, List<string>> kvp in m_Layers)
            {
                //Tomamos el nombre del grupo.
                GroupName = kvp.Key;
                //Tomamos la lista de cada nombre de la capa que está comprendida en cada grupo.
                ListOfLayerNames = kvp.Value;
                //Hacemos un ciclo para obtener a detalle cada nombre de las capas que pertenecen a cada grupo.
                foreach (string LayerName in ListOfLayerNames)
                {
                    //Ahora creamos un objeto ILayer para contener a la capa con su grupo.
                    ListOfLayers.Add(new Core.Drawing.Layer(GroupName, LayerName));
                }
            }
            return ListOfLayers.ToArray();
        }
        /// <summary>
        /// Uses the layer ID of each entry; the cast in the loop assumes every item is a
        /// Core.Drawing.Layer, which GetILayers always builds.
        /// </summary>
        private string[] GetLayers()
        {
            ILayer[] layers = GetILayers();
            List<string> result = new List<string>();
            foreach (Core.Drawing.Layer layer in layers)
                result.Add(layer.ID);
            return result.ToArray();
        }

        public TLayerList()
        {
            m_Layers = new SortedList<string, List<string>>();
        }

        /// <summary>
        /// A null group name makes SortedList throw. Duplicate layer names in a group are ignored,
        /// so repeated commands on one layer add it once.
        /// </summary>
        public void AddLayer(string groupName, string layerName)
        {
            //Si el grupo no está agregado lo agregamos
            if (!m_Layers.ContainsKey(groupName))
                m_Layers.Add(groupName, new List<string>());

            //Comprobamos es que tengamos el grupo.
            List<string> layerList;
            // After the add above the group is always present, so this early return is not
            // reached.
            if (!m_Layers.TryGetValue(groupName, out layerList))
                return;

            //caso contrario nuestra capa ya pertenece a un grupo existente.
            //Caso comprobamos que el nombre de nuestra capa no exista en la lista de capas de un grupo.
            //Agregamos el nombre de nuestra capa al grupo que le pertenece.
            if (!layerList.Contains(layerName))
                layerList.Add(layerName);
        }
        /// <summary>
        ///Borra las listas completas de nombre de capas y de nombres de grupos que contiene cada capa
        /// </summary>
        public void Clear()
        {
            m_Layers.Clear();
        }
        /// <summary>
        /// Convierte la colección de capas en un arreglo de capas.
        /// </summary>
        public ILayer[] ToArray()
        {
            return GetILayers();
        }
        public string[] ToStringArray()
        {
            return GetLayers();
        }
    }
}
