/*
 * Holds one row of tipo-envio data as plain typed values for data-contract serialization. Each
 * property wraps a private field with a 0, empty-string or false default. Every property except
 * MultiSeleccion names the column it is tied to through DataTableColumnAssignation. Procedencia is
 * tied to PRONOMBRE, the same name column the other models here read from DGTPROCED.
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
    public class EntTipoEnvioModel
    {
        
        private int _Codigo = 0;
        
        private int _CodigoProcedencia = 0;
        
        private string _Nombre = "";
        
        private string _Descripcion = "";
        
        private string _Procedencia = "";

        private bool _MultiSeleccion = false;
        
        public EntTipoEnvioModel()
        {
        }
        
        [DataMember, DataTableColumnAssignation("ITECODIGO")]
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
        
        [DataMember, DataTableColumnAssignation("ITECODPRO")]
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
        
        [DataMember, DataTableColumnAssignation("ITENOMBRE")]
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
        
        [DataTableColumnAssignation("ITEDESCRIP"), DataMember]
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
        
        /// <summary>
        /// PRONOMBRE is not an ITE column; it is the DGTPROCED name that matches CodigoProcedencia.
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
        /// MultiSeleccion has no DataTableColumnAssignation, so no column is tied to it and it
        /// stays false unless set directly.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get
            {
                return _MultiSeleccion;
            }
            set
            {
                _MultiSeleccion = value;
            }
        }
    }
}
#pragma warning restore 1591
