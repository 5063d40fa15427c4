/*
 * Holds one row of expediente and stored-file data as a serializable data contract, each property
 * filled by name from the column given in its DataTableColumnAssignation. The columns span several
 * prefixes, EXP, FVI, PCF and CAR, plus unprefixed names such as CODPRO, FECHA, Documento, Importe
 * and NumeroFactura. The query that fills it must therefore return all of them under exactly those
 * names. No property derives or checks a value; each getter and setter passes straight through to
 * its field.
 */
using System;
using Shared.BusinessLogic.Nacional.Clientes.Galrator;
using Generic;
using ModeledBusiness = Generic.ModeledBusiness;

#region Ficheros de Exportación *.XLS (Excel)



namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntExportacionFicherosModel
    {
        /// <summary>
        /// Strings start as empty text and integer codes at 0, so a code of 0 reads the same as one
        /// never assigned.
        /// </summary>
        private string _Delegacion = "";
        private string _NumeroExpediente = "";
        private string _NumeroBanco = "";
        private int _CodigoExpediente = 0;
        /// <summary>
        /// Each DateTime starts at DateTime.MinValue, which is the value a date keeps until the
        /// mapping or a caller assigns it.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private string _ClienteCuenta = "";
        private string _ClienteNIF = "";
        private string _CodigoOficina = "";
        private int _CodigoProtocolo = 0;
        private string _NombreFichero = "";
        private DateTime _FechaFichero = DateTime.MinValue;
        private DateTime _EnviadoBanco = DateTime.MinValue;
        private int _CodigoCategoriaFichero = 0;
        private DateTime _FechaTraspaso = DateTime.MinValue;
        private string _CodigoReferencia = "";
        private int _CodigoCarpeta = 0;
        private string _NombreFicheroAlmacenado = "";
        private string _Carpeta = "";
        private int _CodigoProcedencia = 0;
        /// <summary>
        /// This field backs the property CodigoDocumento, not a property named Documento.
        /// </summary>
        private int _Documento = 0;
        private int _CodigoFichero = 0;
        private string _NumeroCOSMOS = "";
        /// <summary>
        /// 0.00m keeps a scale of two, so an untouched amount prints as "0.00" rather than "0"
        /// through decimal.ToString(). It still compares equal to 0m.
        /// </summary>
        private decimal _Importe = 0.00m;
        private string _NumeroFactura = "";
        private decimal _ImporteFactura = 0.00m;
        private string _IntervaloRutaArchivados = "";
        private string _PagadorFactura = "";

        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVIDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPNUMEXP")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPNUMBAN")]
        public string NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value; }
        }
        /// <summary>
        /// NumeroCOSMOS is filled from EXPNUMORI, a column whose name differs from the property's,
        /// so searches by property name will not find the column.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPNUMORI")]
        public string NumeroCOSMOS
        {
            get { return _NumeroCOSMOS; }
            set { _NumeroCOSMOS = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVIEXPEID")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPFECESC")]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPCLICTA")]
        public string ClienteCuenta
        {
            get { return _ClienteCuenta; }
            set { _ClienteCuenta = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPCLINIF")]
        public string ClienteNIF
        {
            get { return _ClienteNIF; }
            set { _ClienteNIF = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPOFICOD")]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        /// <summary>
        /// CODPRO has no table prefix, so it must be supplied under that bare name.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("CODPRO")]
        public int CodigoProtocolo        
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVINOMFIC")]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVI_FECHA")]
        public DateTime FechaFichero
        {
            get { return _FechaFichero; }
            set { _FechaFichero = value; }
        }
        /// <summary>
        /// EnviadoBanco is a date, not a flag. A value still equal to DateTime.MinValue is the
        /// unassigned default, not a recorded send.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVIENVBAN")]
        public DateTime EnviadoBanco
        {
            get { return _EnviadoBanco; }
            set { _EnviadoBanco = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVICATFIC")]
        public int CodigoCategoriaFichero        
        {
            get { return _CodigoCategoriaFichero; }
            set { _CodigoCategoriaFichero = value; }
        }
        /// <summary>
        /// FechaTraspaso reads the generic FECHA column, which is distinct from FVI_FECHA behind
        /// FechaFichero. Swapping the two attributes would swap two different dates.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FECHA")]
        public DateTime FechaTraspaso
        {
            get { return _FechaTraspaso; }
            set { _FechaTraspaso = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PCFCODREF")]
        public string CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("CARCODINT")]
        public int CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVINOMEXP")]
        public string NombreFicheroAlmacenado
        {
            get { return _NombreFicheroAlmacenado; }
            set { _NombreFicheroAlmacenado = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("CARDESCRI")]
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("EXPPROCOD")]
        public int CodigoProcedencia        
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// The property name and the column name differ: CodigoDocumento is filled from the column
        /// literally called Documento.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("Documento")]
        public int CodigoDocumento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVICODINT")]
        public int CodigoFichero
        {
            get { return _CodigoFichero; }
            set { _CodigoFichero = value; }
        }
        /// <summary>
        /// Importe and ImporteFactura are separate amounts from separate columns. Nothing in this
        /// class adds, compares or rounds them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("NumeroFactura")]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("ImporteFactura")]
        public decimal ImporteFactura
        {
            get { return _ImporteFactura; }
            set { _ImporteFactura = value; }
        }
        /// <summary>
        /// Kept as text; this class does not parse or check the value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("FVIRUTARC")]
        public string IntervaloRutaArchivados
        {
            get { return _IntervaloRutaArchivados; }
            set { _IntervaloRutaArchivados = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PagadorFactura")]
        public string PagadorFactura
        {
            get { return _PagadorFactura; }
            set { _PagadorFactura = value; }
        }
    }
}
#endregion
