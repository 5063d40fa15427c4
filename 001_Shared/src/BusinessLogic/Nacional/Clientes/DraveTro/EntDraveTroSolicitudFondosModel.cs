/*
 * Holds a funds request as plain values: file name, date, amount, procedencia code and name, file
 * type, closing date, and the date the supporting documents were sent. Each scalar property
 * carries [DataMember] and a DataTableColumnAssignation naming an AGS… column or the joined
 * PRONOMBRE. The payments list is carried alongside without any column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    [DataContract]
    public class EntDraveTroSolicitudFondosModel
    {
        #region Campos
        int _Codigo = 0;
        string _NombreFichero = "";
        DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// Importe is a double here, while the lot line amounts are decimal; code that moves values
        /// from those amounts into this property needs an explicit conversion.
        /// </summary>
        double _Importe = 0;
        int _CodigoProcedencia = 0;
        /// <summary>
        /// TipoFichero is a plain int here, while EntDraveTroSolicitudFondosRequest links the same
        /// column to the TipoFichero type.
        /// </summary>
        int _TipoFichero = 0;
        DateTime _FechaCierre = DateTime.MinValue;
        DateTime _EnvioJustificantes = DateTime.MinValue;
        string _Procedencia = "";
        /// <summary>
        /// The payments list holds EntPagoLineaRequest objects from Contabilidad and starts empty,
        /// so it is never null unless a caller assigns null.
        /// </summary>
        List<Shared.BusinessLogic.Nacional.Contabilidad.EntPagoLineaRequest> _listaPagos = new List<Contabilidad.EntPagoLineaRequest>();

        #endregion


        #region Propiedades

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSNOMFIC")]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSFECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSIMPORT")]
        public double Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSTIPFIC")]
        public int TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSFECCIE")]
        public DateTime FechaCierre
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("AGSENVJUST")]
        public DateTime EnvioJustificantes
        {
            get { return _EnvioJustificantes; }
            set { _EnvioJustificantes = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// The property is named listaPagos, while the request class calls its list listPagos; with
        /// default data-contract naming, the two serialize under different member names.
        /// </summary>
        [DataMember]
        public List<Shared.BusinessLogic.Nacional.Contabilidad.EntPagoLineaRequest> listaPagos
        {
            get { return _listaPagos; }
            set { _listaPagos = value; }
        }
        #endregion

        public EntDraveTroSolicitudFondosModel()
        { }
                                                    
    }
}
