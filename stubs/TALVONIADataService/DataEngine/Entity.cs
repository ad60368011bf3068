// Stand-in for TALVONIADataService.DataEngine.Entity of the maker's data service library, which cannot be
// had: one named, typed value, sent to the service as a parameter and returned from it as a column.
using System;
using System.Data;

namespace TALVONIADataService.DataEngine
{
    [Serializable]
    public class Entity
    {
        internal readonly string Name;
        internal readonly DbType Type;

        public Entity(string name, DbType type) : this(name, type, null)
        {
        }

        public Entity(string name, DbType type, object value)
        {
            Name = name;
            Type = type;
            EntityValue = value;
        }

        public object EntityValue { get; set; }
    }
}
