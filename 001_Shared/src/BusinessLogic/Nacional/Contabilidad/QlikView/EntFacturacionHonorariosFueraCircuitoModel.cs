/*
 * Holds one row of DGTPROHFA data as plain values, together with the empresa, servicio and
 * procedencia names that the matching request class joins onto it. DataTableColumnAssignation ties
 * each property to its column. Unlike EntFacturacionHonorariosFueraCircuitoRequest, it holds ready
 * values rather than Field descriptors and has no validation attributes. Every number starts at 0
 * and every string at an empty string, so a new instance returns null from a property only if a
 * caller assigns null.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.QlickView;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Shared.BusinessLogic.Nacional.Contabilidad.QlikView
{
    [Serializable]
    [DataContract]
    public class EntFacturacionHonorariosFueraCircuitoModel
    {
        private int _Codigo = 0;
        [DataTableColumnAssignation("PHFCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private int _CodigoEmpresa = 0;
        [DataMember]
        [DataTableColumnAssignation("PHFCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        private int _Mes = 0;
        [DataTableColumnAssignation("PHFDATMES")]
        [DataMember]
        public int Mes
        {
            get { return _Mes; }
            set { _Mes = value; }
        }
        private int _Ano = 0;
        [DataMember]
        [DataTableColumnAssignation("PHFDATANO")]
        public int Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }
        /// <summary>
        /// Amounts use decimal, matching the Decimal DbType the request declares for PHFHONIMP and
        /// PHFFACIMP, so the values carry no floating-point rounding.
        /// </summary>
        private decimal _HonorariosImporte = 0;
        [DataTableColumnAssignation("PHFHONIMP")]
        [DataMember]
        public decimal HonorariosImporte
        {
            get { return _HonorariosImporte; }
            set { _HonorariosImporte = value; }
        }
        /// <summary>
        /// Counts of expedientes and documentos are kept twice: once for the honorarios columns
        /// (PHFHONNEX, PHFHONNDO) and once for the facturacion columns (PHFFACNEX, PHFFACNDO).
        /// </summary>
        private int _HonorariosNumeroExpedientes = 0;
        [DataMember]
        [DataTableColumnAssignation("PHFHONNEX")]
        public int HonorariosNumeroExpedientes
        {
            get { return _HonorariosNumeroExpedientes; }
            set { _HonorariosNumeroExpedientes = value; }
        }
        private int _HonorariosNumeroDocumentos = 0;
        [DataTableColumnAssignation("PHFHONNDO")]
        [DataMember]
        public int HonorariosNumeroDocumentos
        {
            get { return _HonorariosNumeroDocumentos; }
            set { _HonorariosNumeroDocumentos = value; }
        }
        private decimal _FacturacionImporte = 0;
        [DataMember]
        [DataTableColumnAssignation("PHFFACIMP")]
        public decimal FacturacionImporte
        {
            get { return _FacturacionImporte; }
            set { _FacturacionImporte = value; }
        }
        private int _FacturacionNumeroExpedientes = 0;
        [DataMember]
        [DataTableColumnAssignation("PHFFACNEX")]
        public int FacturacionNumeroExpedientes
        {
            get { return _FacturacionNumeroExpedientes; }
            set { _FacturacionNumeroExpedientes = value; }
        }
        private int _FacturacionNumeroDocumentos = 0;
        [DataTableColumnAssignation("PHFFACNDO")]
        [DataMember]
        public int FacturacionNumeroDocumentos
        {
            get { return _FacturacionNumeroDocumentos; }
            set { _FacturacionNumeroDocumentos = value; }
        }
        /// <summary>
        /// Stored as int although the request declares PHFTIPHFA as Int16; every Int16 value fits
        /// in an int, so reading it here cannot overflow.
        /// </summary>
        private int _TipoHonorariosFacturacion = 0;
        [DataMember]
        [DataTableColumnAssignation("PHFTIPHFA")]
        public int TipoHonorariosFacturacion
        {
            get { return _TipoHonorariosFacturacion; }
            set { _TipoHonorariosFacturacion = value; }
        }
        /// <summary>
        /// Holds only the procedencia key; its readable name arrives separately in AgrupadaCon.
        /// </summary>
        private int _CodigoProcedenciaAgrupada = 0;
        [DataTableColumnAssignation("PHFCODPRO")]
        [DataMember]
        public int CodigoProcedenciaAgrupada
        {
            get { return _CodigoProcedenciaAgrupada; }
            set { _CodigoProcedenciaAgrupada = value; }
        }
        /// <summary>
        /// Delegacion is text, not a number; the request passes 3 to its StringLengthValidator.
        /// </summary>
        private string _Delegacion = "";
        [DataMember]
        [DataTableColumnAssignation("PHFDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        private int _CodigoTipoServicio = 0;
        [DataTableColumnAssignation("PHFTIPSER")]
        [DataMember]
        public int CodigoTipoServicio
        {
            get { return _CodigoTipoServicio; }
            set { _CodigoTipoServicio = value; }
        }
        /// <summary>
        /// TipoServicio, AgrupadaCon and Empresa map to SERNOMBRE, PRONOMBRE and EMPNOMBRE, which
        /// belong to DGTSERVIC, DGTPROCED and INTEMPRES rather than DGTPROHFA, so they can only be
        /// filled from a query that joins those tables, as the request constructor sets up.
        /// </summary>
        private string _TipoServicio = "";
        [DataMember]
        [DataTableColumnAssignation("SERNOMBRE")]
        public string TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }
        private string _AgrupadaCon = "";
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string AgrupadaCon
        {
            get { return _AgrupadaCon; }
            set { _AgrupadaCon = value; }
        }
        private string _Empresa = "";
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// The parameterless constructor leaves every property at its initializer default.
        /// </summary>
        public EntFacturacionHonorariosFueraCircuitoModel()
        { 
        
        }


    }
}
