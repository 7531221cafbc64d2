/*
 * Keeps layer names grouped under their group name. Groups sit in a SortedList, so output follows
 * key order, while the layers within a group keep the order in which they were first added.
 * AddLayer creates a missing group and skips a layer already in it, so adding B/x, then A/y, then
 * B/x again yields A/y followed by B/x.
 */
using System.Collections.Generic;

namespace DxfDrawing
{
    //''' <summary>
    //''' Class to categorize by layers the dxf drawing process.
    //''' </summary>
    public class TLayerList
    {
    #region "Declarations"
        private SortedList<string, List<string>> m_Layers;

        public TLayerList()
        {
            m_Layers = new SortedList<string, List<string>>();
        }

    #endregion

    #region "Methods"

        private IDxfLayer[] GetILayers()
        {
            string layerGroup;

            List<IDxfLayer> result = new List<IDxfLayer>();

            foreach(KeyValuePair<string, List<string>> item in m_Layers)
            {
                layerGroup = item.Key;

                foreach(string layerName in item.Value)
                {
                    result.Add(new Layer(layerGroup, layerName));
                }

            }

            return result.ToArray();
        }

        private string[] GetLayers()
        {
            IDxfLayer[] a = GetILayers();
            List<string> result = new List<string>();

            // The cast to Layer holds because GetILayers builds only Layer objects; their IDs are
            // collected in the same group order.
            foreach(Layer item in a)
            {
                result.Add(item.ID);
            }

            return result.ToArray();

        }

        public void AddLayer(string groupName, string layerName)
        {
            if(!(m_Layers.ContainsKey(groupName)))
            {
                m_Layers.Add(groupName, new List<string>());
            }

            if(m_Layers.TryGetValue(groupName,out List<string> layers))
            {
                if(!(layers.Contains(layerName)))
                {
                    layers.Add(layerName);
                }
            }
        }

        public void Clear()
        {
            m_Layers.Clear();
        }

        public IDxfLayer[] ToArray()
        {
            return GetILayers();
        }

        public string[] ToStringArray()
        {
            return GetLayers();
        }

        #endregion


    }
}
