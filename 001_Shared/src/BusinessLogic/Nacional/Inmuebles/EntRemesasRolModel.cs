/*
 * Holds one row linking a code from RERCODREM to a code from RERCODROL, plus the GRUNOMBRE column,
 * as serializable data. Each property is tagged with its column name and a DataMember.
 */
#pragma warning disable CS0067
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;

    [Serializable]
    [DataContract]
    public class EntRemesasRolModel
    {
        private int _Codigo = 0;
        private int _CodigoRemesa = 0;
        private int _CodigoRol = 0;
        private string _NombreRol = "";

        public EntRemesasRolModel()
        {
        }

        [DataTableColumnAssignation("RERCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("RERCODREM")]
        [DataMember]
        public int CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        [DataTableColumnAssignation("RERCODROL")]
        [DataMember]
        public int CodigoRol
        {
            get { return _CodigoRol; }
            set { _CodigoRol = value; }
        }
        /// <summary>
        /// GRUNOMBRE is read from ADMGRUPO, which EntRemesasRolRequest joins on RERCODROL = GRUID.
        /// It keeps its empty default when the join finds no row to map.
        /// </summary>
        [DataTableColumnAssignation("GRUNOMBRE")]
        [DataMember]
        public string NombreRol
        {
            get { return _NombreRol; }
            set { _NombreRol = value; }
        }
    }
}
#pragma warning restore CS0067
