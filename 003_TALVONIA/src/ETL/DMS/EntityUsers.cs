/*
 * Maps a user record onto a DataEntity that the constructor fills with sixteen typed entries, one
 * per column name. Each getter reads its entry by that name and converts it to the property type.
 * Each setter writes the value back without converting it. The DataEntity behind Data therefore
 * carries the whole record. Replacing it through Data swaps every field at once, and the
 * properties look up only these sixteen names in the replacement.
 */
using System;
using TALVONIADataService.DataEngine;
using System.Data;

namespace TALVONIA.ETL.DMS
{
    public class EntityUsers
    {
        private DataEntity _Data = null;
        public EntityUsers()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity("PK_UsersID", DbType.Guid));
            _Data.Add(new Entity("FK_RolesID", DbType.Guid));
            _Data.Add(new Entity("UserName", DbType.String));
            _Data.Add(new Entity("PassWord", DbType.String));
            _Data.Add(new Entity("PassWordSalt", DbType.String));
            _Data.Add(new Entity("FullName", DbType.String));
            _Data.Add(new Entity("Email", DbType.String));
            _Data.Add(new Entity("Address", DbType.String));
            _Data.Add(new Entity("UserCode", DbType.String));
            _Data.Add(new Entity("Description", DbType.String));
            _Data.Add(new Entity("MobilePhone", DbType.String));
            _Data.Add(new Entity("AvatarURL", DbType.String));
            _Data.Add(new Entity("IsActive", DbType.Boolean));
            _Data.Add(new Entity("CreatedDate", DbType.DateTime));
            _Data.Add(new Entity("FK_GroupsID", DbType.Int32));
            _Data.Add(new Entity("Permission", DbType.String));
        }

        public int FK_GroupsID
        {
            // Any exception while reading or converting yields -100 instead of propagating. A
            // stored 7 returns 7, while a stored "abc" returns -100. A null value also gives -100,
            // because calling ToString on null throws.
            get { try { return Convert.ToInt32(_Data["FK_GroupsID"].EntityValue.ToString()); } catch { return -100; } }
            set { _Data["FK_GroupsID"].EntityValue = value; }
        }
        public Guid PK_UsersID
        {
            // Unlike FK_GroupsID, this getter has no catch. The value's text must parse as a GUID,
            // and a null value throws.
            get { return new Guid(_Data["PK_UsersID"].EntityValue.ToString()); }
            set { _Data["PK_UsersID"].EntityValue = value; }
        }

        public Guid FK_RolesID
        {
            get { return new Guid(_Data["FK_RolesID"].EntityValue.ToString()); }
            set { _Data["FK_RolesID"].EntityValue = value; }
        }

        public string UserName
        {
            // Convert.ToString turns a null value into an empty string, so this and the other
            // string getters return "" rather than null for a null entry.
            get { return Convert.ToString(_Data["UserName"].EntityValue); }
            set { _Data["UserName"].EntityValue = value; }
        }
        public string PassWord
        {
            get { return Convert.ToString(_Data["PassWord"].EntityValue); }
            set { _Data["PassWord"].EntityValue = value; }
        }
        public string PassWordSalt
        {
            get { return Convert.ToString(_Data["PassWordSalt"].EntityValue); }
            set { _Data["PassWordSalt"].EntityValue = value; }
        }

        public string Email
        {
            get { return Convert.ToString(_Data["Email"].EntityValue); }
            set { _Data["Email"].EntityValue = value; }
        }

        public string FullName
        {
            get { return Convert.ToString(_Data["FullName"].EntityValue); }
            set { _Data["FullName"].EntityValue = value; }
        }

        public string Address
        {
            get { return Convert.ToString(_Data["Address"].EntityValue); }
            set { _Data["Address"].EntityValue = value; }
        }

        public string UserCode
        {
            get { return Convert.ToString(_Data["UserCode"].EntityValue); }
            set { _Data["UserCode"].EntityValue = value; }
        }
        public string Description
        {
            get { return Convert.ToString(_Data["Description"].EntityValue); }
            set { _Data["Description"].EntityValue = value; }
        }
        public string MobilePhone
        {
            get { return Convert.ToString(_Data["MobilePhone"].EntityValue); }
            set { _Data["MobilePhone"].EntityValue = value; }
        }
        public string AvatarURL
        {
            get { return Convert.ToString(_Data["AvatarURL"].EntityValue); }
            set { _Data["AvatarURL"].EntityValue = value; }
        }
        public Boolean IsActive
        {
            // Convert.ToBoolean maps a null value to false.
            get { return Convert.ToBoolean(_Data["IsActive"].EntityValue); }
            set { _Data["IsActive"].EntityValue = value; }
        }
        public DateTime CreatedDate
        {
            // A null value converts to DateTime.MinValue rather than throwing.
            get { return Convert.ToDateTime(_Data["CreatedDate"].EntityValue); }
            set { _Data["CreatedDate"].EntityValue = value; }
        }
        public string Permission
        {
            get { return Convert.ToString(_Data["Permission"].EntityValue); }
            set { _Data["Permission"].EntityValue = value; }
        }

        public DataEntity Data
        {
            // Returns the live bag, not a copy, so changes made through it show up in the typed
            // properties and the other way round.
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
