using System.Collections;

namespace FifaLibrary09
{
    /// <summary>
    /// A list of IdObjects kept in increasing order of id.
    /// </summary>
    public class IdArrayList : ArrayList
    {
        /// <summary>
        /// Returns the object with that id, or null.
        /// </summary>
        public IdObject SearchId(int id)
        {
            int index = IndexOfId(id);
            return index >= 0 ? (IdObject)this[index] : null;
        }

        /// <summary>
        /// Inserts the object at the place of its id.
        /// </summary>
        public void InsertId(IdObject idObject)
        {
            int index = IndexOfId(idObject.Id);
            Insert(index >= 0 ? index : ~index, idObject);
        }

        /// <summary>
        /// Binary search on the ids: the index of the id, or the complement of the index where it
        /// would be inserted.
        /// </summary>
        private int IndexOfId(int id)
        {
            int low = 0;
            int high = Count - 1;
            while (low <= high)
            {
                int mid = (low + high) / 2;
                int midId = ((IdObject)this[mid]).Id;
                if (midId == id) return mid;
                if (midId < id) low = mid + 1;
                else high = mid - 1;
            }
            return ~low;
        }

        /// <summary>
        /// Moves the object to the place of its new id and gives it that id.
        /// </summary>
        public void ChangeId(IdObject idObject, int newId)
        {
            Remove(idObject);
            idObject.Id = newId;
            InsertId(idObject);
        }

        /// <summary>
        /// The lowest id from 1 to maxId that no object has, or -1 when all are taken.
        /// </summary>
        public int GetNewId(int maxId)
        {
            int id = 1;
            foreach (IdObject idObject in this)
            {
                if (idObject.Id > id) break;
                if (idObject.Id == id) id++;
            }
            return id <= maxId ? id : -1;
        }
    }
}
