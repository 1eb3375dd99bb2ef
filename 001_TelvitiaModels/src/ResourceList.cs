using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Base for every list model: a Resource that wraps a list of items, so the list's own fields
    /// travel beside them. Lists override ReparentChildren to copy those fields onto their items;
    /// the base copies nothing.
    /// </summary>
    [DataContract]
    public abstract class ResourceList<T> : Resource, IList<T> where T : Resource
    {
        private IList<T> items;

        public ResourceList()
        {
        }

        /// <summary>
        /// Wraps an existing list, so changes through either are seen by both.
        /// </summary>
        public ResourceList(IList<T> list)
        {
            items = list;
        }

        /// <summary>
        /// The wrapped items; a list read without any gets an empty one.
        /// </summary>
        private IList<T> Items => items ?? (items = new List<T>());

        /// <summary>
        /// The items as a data member, read back into a growable list.
        /// </summary>
        [DataMember(Name = "Items")]
        private List<T> SerializedItems
        {
            get { return Items as List<T> ?? new List<T>(Items); }
            set { items = value; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int Count => Items.Count;

        public bool IsReadOnly => Items.IsReadOnly;

        public void Add(T item) => Items.Add(item);

        public void Clear() => Items.Clear();

        public bool Contains(T item) => Items.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => Items.CopyTo(array, arrayIndex);

        public int IndexOf(T item) => Items.IndexOf(item);

        public void Insert(int index, T item) => Items.Insert(index, item);

        public bool Remove(T item) => Items.Remove(item);

        public void RemoveAt(int index) => Items.RemoveAt(index);

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
