using System;

namespace Generic.ModeledBusiness
{
    /// <summary>Column of a query's DataTable that fills the marked property.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DataTableColumnAssignationAttribute : Attribute
    {
        private readonly string _ColumnName;

        public DataTableColumnAssignationAttribute(string columnName = null)
        {
            _ColumnName = columnName;
        }

        public string ColumnName
        {
            get { return _ColumnName; }
        }
    }

    /// <summary>Marks a property that holds a branch (child entity or list) of the model.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class IsBranchPropertyAttribute : Attribute
    {
    }

    /// <summary>Marks personal data to be anonymized.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class AnonymizeAttribute : Attribute
    {
    }
}
