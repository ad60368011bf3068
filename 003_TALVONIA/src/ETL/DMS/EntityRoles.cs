/*
 * Wraps a DataEntity keyed by column name, which the constructor fills with three typed entries.
 * Each property reads or writes the entry of the same name, so the names in the constructor and in
 * the properties must match.
 */
using System;
using TALVONIADataService.DataEngine;
using System.Data;

namespace TALVONIA.ETL.DMS
{
    public class EntityRoles
    {
        private DataEntity _Data = null;
        public EntityRoles()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity("PK_RolesID", DbType.Guid));
            _Data.Add(new Entity("RolesName", DbType.String));
            _Data.Add(new Entity("Description", DbType.String));
        }

        public Guid PK_RolesID
        {
            // The stored value's text is parsed, so it must render as a GUID string or the getter
            // throws.
            get { return new Guid(_Data["PK_RolesID"].EntityValue.ToString()); }
            set { _Data["PK_RolesID"].EntityValue = value; }
        }

        public string RolesName
        {
            get { return Convert.ToString(_Data["RolesName"].EntityValue); }
            set { _Data["RolesName"].EntityValue = value; }
        }

        public string Description
        {
            get { return Convert.ToString(_Data["Description"].EntityValue); }
            set { _Data["Description"].EntityValue = value; }
        }

        public DataEntity Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
