/*
 * Holds one database command parameter as a mutable set of name, DbType, value, output flag and
 * size, with no validation on any setter; both constructors start Output at false and Size at 1.
 */
using System;
using System.Data;

namespace FENNEREL.ComponentUtility
{
    /// <summary>
    /// Para
    /// </summary>
    public class Para
    {

        private bool _Output;
        private string _ParaName;
        private DbType _ParaType;
        private object _ParaValue;
        private int _Size;
        /// <summary>
        /// Name starts empty, Type starts as DbType.String, and Value starts as a new plain object
        /// rather than null.
        /// </summary>
        public Para()
        {
            _Output = false;
            _Size = 1;

            _ParaName = string.Empty;
            _ParaType = DbType.String;
            _ParaValue = new object();
        }

        /// <summary>
        /// Name, Type and Value are stored exactly as passed, so null or empty arguments are kept
        /// unchanged.
        /// </summary>
        public Para(string Name, DbType Type, object Value)
        {
            _Output = false;
            _Size = 1;
            _ParaName = Name;
            _ParaType = Type;
            _ParaValue = Value;
        }

        /// <summary>
        /// 是否為OutputPara
        /// </summary>
        public bool Output
        {
            get { return _Output; }
            set { _Output = value; }
        }

        /// <summary>
        /// Para Name
        /// </summary>
        public string Name
        {
            get { return _ParaName; }
            set { _ParaName = value; }
        }

        /// <summary>
        /// Para Type
        /// </summary>
        public DbType Type
        {
            get { return _ParaType; }
            set { _ParaType = value; }
        }

        /// <summary>
        /// Para Value
        /// </summary>
        public object Value
        {
            get { return _ParaValue; }
            set { _ParaValue = value; }
        }

        /// <summary>
        /// 參數字串長度(僅限於Varchar變數使用)
        /// </summary>
        public int Size
        {
            // Size stays 1 unless a caller sets it, and any int, including zero or negatives, is
            // accepted.
            get { return _Size; }
            set { _Size = value; }
        }
    }
}
