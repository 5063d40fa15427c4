/*
 * Holds one DGTINMCAP row as plain typed values for data-contract serialization. Each property
 * wraps a private field with a 0, empty-string or false default. All properties except
 * MultiSeleccion name their column through DataTableColumnAssignation. Procedencia is tied to
 * PRONOMBRE, the name that EntTipoCaptacionRequest reads from the related DGTPROCED table.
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
    public class EntTipoCaptacionModel
    {
        
        private int _Codigo = 0;
        
        private string _Descripcion = "";
        
        private int _CodigoProcedencia = 0;
        
        private string _ReferenciaExterna = "";
        
        private string _Procedencia = "";

        private bool _Multiseleccion = false;
        
        public EntTipoCaptacionModel()
        {
        }
        
        [DataMember, DataTableColumnAssignation("INACODIGO")]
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
        
        [DataMember, DataTableColumnAssignation("INADESCRI")]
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
        
        [DataTableColumnAssignation("INACODPRO"), DataMember]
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
        
        [DataMember, DataTableColumnAssignation("INAREFEXT")]
        public string ReferenciaExterna
        {
            get
            {
                return this._ReferenciaExterna;
            }
            set
            {
                this._ReferenciaExterna = value;
            }
        }
        
        /// <summary>
        /// PRONOMBRE is a DGTPROCED column, reached in the request through INACODPRO;
        /// CodigoProcedencia holds the code of that same row.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE"), DataMember]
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

        /// <summary>
        /// MultiSeleccion has no DataTableColumnAssignation and no matching Field in
        /// EntTipoCaptacionRequest, so it is not tied to any column and stays false unless set
        /// directly.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get
            {
                return _Multiseleccion;
            }
            set
            {
                _Multiseleccion = value;
            }
        }
    }
}
#pragma warning restore 1591
