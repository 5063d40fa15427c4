/*
 * Holds one result row of the IEG columns of DGTINMEGE plus PRONOMBRE from DGTPROCED, each
 * property filled by the column named in its DataTableColumnAssignation. The names line up with
 * the Fields of EntTipoEstadoGestionRequest.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoEstadoGestionModel
    {

        private int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IEGCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion = "";
        [DataTableColumnAssignation("IEGDESCRI")]
        [System.Runtime.Serialization.DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private int _CodigoProcedencia = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IEGCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        private string _Procedencia = "";

        [DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }


        /// <summary>
        /// IndicarMotivo and PorDefecto are ints here, while the request declares their columns as
        /// Int16 with a TipoSiNo type. The stored values fit, but nothing in this class limits them
        /// to the values that type defines.
        /// </summary>
        private int _IndicarMotivo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IEGINDMOT")]
        public int IndicarMotivo
        {
            get { return _IndicarMotivo; }
            set { _IndicarMotivo = value; }
        }

        private int _PorDefecto = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IEGDEFECT")]
        public int PorDefecto
        {
            get { return _PorDefecto; }
            set { _PorDefecto = value; }
        }

        /// <summary>
        /// MultiSeleccion has no DataMember and no column mapping, so it is never filled from a row
        /// and DataContractSerializer leaves it out. It stays false unless set in code, though
        /// binary formatters still copy its backing field.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

        private bool _Multiseleccion = false;


    }
}
