using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Base for every list model: a Resource that wraps a list of items. The DataContractSerializer
    /// writes the list's own fields beside its items; Newtonsoft writes the list as a bare array of
    /// its items, without those fields. Lists override ReparentChildren to copy those fields onto
    /// their items; the base copies nothing.
    /// </summary>
    [DataContract]
    public abstract class ResourceList<T> : Resource, IList<T> where T : Resource
    {
        private IList<T> m_items;

        public ResourceList()
        {
        }

        /// <summary>
        /// Wraps an existing list, so changes through either are seen by both.
        /// </summary>
        public ResourceList(IList<T> list)
        {
            m_items = list;
        }

        /// <summary>
        /// The wrapped items; a list read without any gets an empty one.
        /// </summary>
        private IList<T> Items
        {
            get
            {
                if (m_items == null)
                {
                    m_items = new List<T>();
                }
                return m_items;
            }
        }

        /// <summary>
        /// The items as a data member, read back into a growable list.
        /// </summary>
        [DataMember(Name = "Items")]
        private List<T> SerializedItems
        {
            get { return Items as List<T> ?? new List<T>(Items); }
            set { m_items = value; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public bool IsReadOnly
        {
            get { return Items.IsReadOnly; }
        }

        public void Add(T item)
        {
            Items.Add(item);
        }

        public void Clear()
        {
            Items.Clear();
        }

        public bool Contains(T item)
        {
            return Items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Items.CopyTo(array, arrayIndex);
        }

        public int IndexOf(T item)
        {
            return Items.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            Items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            return Items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
