/*
 * Holds one DGTINMSER row as plain typed values for data-contract serialization. Each property
 * wraps a private field that starts at 0 or an empty string and names its column through
 * DataTableColumnAssignation. Most columns belong to DGTINMSER, while TipoServicio is tied to
 * TSEDESCRI, the description EntServicioRequest reads from the related DGTINMTSE table. The nested
 * EntServicioCampos class repeats two of these column names as constants.
 */
#pragma warning disable 1591


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using Generic;
    using Shared;
    using System.Runtime.Serialization;
    using Shared.Tipos;
    using Generic.ModeledBusiness;
    
    [Serializable, DataContract()]
    public class EntServicioModel
    {
        
        private int _Codigo = 0;
        
        private string _Descripcion = "";
        
        private int _CodigoTipoServicio = 0;
        
        private int _CodigoSkynet = 0;
        
        private int _CodigoTipoMovimiento = 0;
        
        private int _CodigoSubTipoMovimiento = 0;
        
        private string _TipoServicio = "";
        
        public EntServicioModel()
        {
        }
        
        [DataTableColumnAssignation("SERCODIGO"), DataMember]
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
        
        [DataTableColumnAssignation("SERDESCRI"), DataMember]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }
        
        [DataTableColumnAssignation("SERTIPSER"), DataMember]
        public int CodigoTipoServicio
        {
            get
            {
                return this._CodigoTipoServicio;
            }
            set
            {
                this._CodigoTipoServicio = value;
            }
        }
        
        /// <summary>
        /// TSEDESCRI belongs to DGTINMTSE, reached in EntServicioRequest through the relation from
        /// SERTIPSER to TSECODIGO, so TipoServicio is the description of the row CodigoTipoServicio
        /// points at.
        /// </summary>
        [DataTableColumnAssignation("TSEDESCRI"), DataMember]
        public string TipoServicio
        {
            get
            {
                return this._TipoServicio;
            }
            set
            {
                this._TipoServicio = value;
            }
        }
        
        [DataTableColumnAssignation("SERCODSKY"), DataMember]
        public int CodigoSkynet
        {
            get
            {
                return this._CodigoSkynet;
            }
            set
            {
                this._CodigoSkynet = value;
            }
        }
        
        /// <summary>
        /// The two Movimiento properties are tied to SERTIPPAG and SERSBTIPA, names that don't
        /// follow the property names; match columns by the attribute text.
        /// </summary>
        [DataTableColumnAssignation("SERTIPPAG"), DataMember]
        public int CodigoTipoMovimiento
        {
            get
            {
                return this._CodigoTipoMovimiento;
            }
            set
            {
                this._CodigoTipoMovimiento = value;
            }
        }
        
        [DataMember, DataTableColumnAssignation("SERSBTIPA")]
        public int CodigoSubTipoMovimiento
        {
            get
            {
                return this._CodigoSubTipoMovimiento;
            }
            set
            {
                this._CodigoSubTipoMovimiento = value;
            }
        }

        /// <summary>
        /// Column names of the table this model reads, as the request classes build their fields and joins from them.
        /// </summary>
        public static class EntServicioCampos
        {
            /// <summary>
            /// These constants hold the same text as the attributes on Codigo and
            /// CodigoTipoServicio; a renamed column has to be changed here, in those attributes and
            /// in the literals of EntServicioRequest.
            /// </summary>
            public const string SERCODIGO = "SERCODIGO";
            public const string SERTIPSER = "SERTIPSER";
        }
    }
}
#pragma warning restore 1591
