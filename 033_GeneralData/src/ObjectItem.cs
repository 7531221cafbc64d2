/*
 * Gives a data object a fixed Guid and an int ID that internal code can change. Equality uses the
 * Guid alone, and ToString prints the ID.
 */
using System;

namespace General.Data
{
    public class ObjectItem
    {
        private readonly Guid m_guid;

        internal void ChangeID(int newID)
        {
            m_id = newID;
        }

        private int m_id;

        public ObjectItem(Guid guid, int id)
        {
            m_guid = guid;
            m_id = id;
        }
        public int ID => m_id;
        public Guid Guid => m_guid;

        public override int GetHashCode()
        {
            // ChangeID alters this hash, so an item's ID must not change while the item is a key
            // in a hashed collection.
            return ID.GetHashCode() * 31 + Guid.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var cast = (obj as ObjectItem);
            if (cast == null)
                return false;
            return Guid.Equals(cast.Guid);
        }

        public override string ToString()
        {
            return m_id.ToString();
        }

    }
}
