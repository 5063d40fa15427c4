using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Generic.ModeledBusiness
{
    /// <summary>
    /// One column of a modeled entity: where it lives in the database (column, table), its label
    /// and the value it carries. Constructor shapes are the ones the models use; every shape starts
    /// with (column, type, table, label).
    /// </summary>
    [Serializable]
    [DataContract]
    public class Field : IComparable
    {
        private object _Value;
        private string _DbFieldName;
        private string _DbTableName;
        private string _FieldName;
        private bool _Auditar;
        private bool _SelectInQuery = true;
        private AggregateFunctionType _AggregateFunction = AggregateFunctionType.NONE;
        private int _FilterOrder;
        private List<object> _Values = new List<object>();
        private object _ValueFrom;
        private object _ValueTo;

        public Field()
        {
        }

        public Field(string column, DbType dbType, string table, string label,
            bool isKey = false, bool isAutoincrement = false, bool isReadOnly = false, bool isRequired = false,
            Type enumDataType = null, System.Enum tipoBusqueda = null, bool aplicacionSkynet = false, bool rebuildStructure = false)
        {
            _DbFieldName = column;
            _DbTableName = table;
            _FieldName = label;
        }

        public Field(string column, DbType dbType, string table, string label, Type enumDataType)
            : this(column, dbType, table, label, false, false, false, false, enumDataType)
        {
        }

        public Field(string column, DbType dbType, string table, string label, System.Enum tipoBusqueda)
            : this(column, dbType, table, label, false, false, false, false, null, tipoBusqueda)
        {
        }

        public Field(string column, DbType dbType, string table, string label,
            bool isKey, bool isAutoincrement, System.Enum tipoBusqueda)
            : this(column, dbType, table, label, isKey, isAutoincrement, false, false, null, tipoBusqueda)
        {
        }

        public Field(string column, DbType dbType, string table, string label,
            bool isKey, bool isAutoincrement, bool isReadOnly, bool isRequired, bool removible, bool consultable = false)
            : this(column, dbType, table, label, isKey, isAutoincrement, isReadOnly, isRequired)
        {
        }

        public Field(string column, DbType dbType, string table, string label,
            bool isKey, bool isAutoincrement, bool isReadOnly, bool isRequired, long maxLength,
            bool removible, bool consultable, bool aplicacionSkynet, Type enumDataType, System.Enum tipoBusqueda)
            : this(column, dbType, table, label, isKey, isAutoincrement, isReadOnly, isRequired, enumDataType, tipoBusqueda, aplicacionSkynet)
        {
        }

        /// <summary>Value carried by the field (null when not set).</summary>
        [DataMember]
        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>Column name, as written in the query's select list.</summary>
        [DataMember]
        public string DbFieldName
        {
            get { return _DbFieldName; }
            set { _DbFieldName = value; }
        }

        /// <summary>Table the column belongs to.</summary>
        [DataMember]
        public string DbTableName
        {
            get { return _DbTableName; }
            set { _DbTableName = value; }
        }

        /// <summary>Label shown to the user.</summary>
        [DataMember]
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }

        [DataMember]
        public bool Auditar
        {
            get { return _Auditar; }
            set { _Auditar = value; }
        }

        /// <summary>False keeps the field out of the select list (filter-only fields).</summary>
        [DataMember]
        public bool SelectInQuery
        {
            get { return _SelectInQuery; }
            set { _SelectInQuery = value; }
        }

        [DataMember]
        public AggregateFunctionType AggregateFunction
        {
            get { return _AggregateFunction; }
            set { _AggregateFunction = value; }
        }

        /// <summary>Position of the field in a search form's filter list.</summary>
        [DataMember]
        public int FilterOrder
        {
            get { return _FilterOrder; }
            set { _FilterOrder = value; }
        }

        /// <summary>Values a filter field accepts (any of them), as the exports' filters add them.</summary>
        [DataMember]
        public List<object> Values
        {
            get { return _Values ?? (_Values = new List<object>()); }
            set { _Values = value; }
        }

        /// <summary>Lower bound of a range filter (null when open).</summary>
        [DataMember]
        public object ValueFrom
        {
            get { return _ValueFrom; }
            set { _ValueFrom = value; }
        }

        /// <summary>Upper bound of a range filter (null when open).</summary>
        [DataMember]
        public object ValueTo
        {
            get { return _ValueTo; }
            set { _ValueTo = value; }
        }

        /// <summary>Orders fields by their values (OrderBy over a Field key).</summary>
        public int CompareTo(object obj)
        {
            Field other = obj as Field;
            return Comparer.Default.Compare(_Value, other == null ? obj : other._Value);
        }

        /// <summary>The value as text; empty when there is no value.</summary>
        public override string ToString()
        {
            return _Value == null ? string.Empty : _Value.ToString();
        }
    }

    /// <summary>Aggregate applied to a field in the select list.</summary>
    public enum AggregateFunctionType
    {
        NONE,
        MAX,
    }

    /// <summary>
    /// Kind of change an audit row records (Comun.Auditoria's TipoAuditoria is typed with it); its
    /// stored code is the member's position (Insert 0, Update 1, Delete 2).
    /// </summary>
    public enum AuditType
    {
        Insert,
        Update,
        Delete,
    }
}
