/*
 * Holds one row of six plain values, not Field objects, and does not derive from GenericModel.
 * Each property carries DataTableColumnAssignation, pairing it with a result column name: the
 * DFI-prefixed ones plus PRONOMBRE for Procedencia. The backing fields start from non-null
 * defaults, so an instance read before any assignment yields zeros, empty strings and
 * DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntDocumentacionFirmaModel
    {
        /// <summary>
        /// With these defaults, a fresh instance never returns null from its string properties.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Nombre = "";
        private int _PorDefecto = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Procedencia = "";

        public EntDocumentacionFirmaModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("DFICODIGO")]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DFICODPRO")]
        public int CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DFINOMBRE")]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }

        /// <summary>
        /// PorDefecto is an int, not a bool, and nothing here restricts its range.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DFIDEFECT")]
        public int PorDefecto
        {
            get
            {
                return this._PorDefecto;
            }
            set
            {
                this._PorDefecto = value;
            }
        }
        
        /// <summary>
        /// DateTime.MinValue stands in for "no value" because the type is not nullable. An unset
        /// FechaBaja cannot be told apart from one actually set to MinValue.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DFIFECBAJ")]
        public DateTime FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }

        /// <summary>
        /// PRONOMBRE has a different prefix from the DFI columns, so the result used to fill this
        /// model must include that column alongside them.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return this._Procedencia;
            }
            set
            {
                this._Procedencia = value;
            }
        }
    }
}
