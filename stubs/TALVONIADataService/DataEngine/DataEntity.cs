// Stand-in for TALVONIADataService.DataEngine.DataEntity of the maker's data service library, which cannot
// be had: a bag of Entity objects found by name (trimmed, case-insensitive, as the database's names are).
using System;
using System.Collections;
using System.Collections.Generic;

namespace TALVONIADataService.DataEngine
{
    [Serializable]
    public class DataEntity : IEnumerable<Entity>
    {
        private readonly List<Entity> _items = new List<Entity>();

        public void Add(Entity item)
        {
            _items.Add(item);
        }

        public void Remove(string name)
        {
            _items.RemoveAll(e => Same(e.Name, name));
        }

        /// <summary>
        /// A name the bag does not hold gives a detached Entity with no value, so reading a
        /// property of an empty bag yields its default instead of throwing.
        /// </summary>
        public Entity this[string name]
        {
            get { return _items.Find(e => Same(e.Name, name)) ?? new Entity(name, System.Data.DbType.Object); }
        }

        internal static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public IEnumerator<Entity> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
