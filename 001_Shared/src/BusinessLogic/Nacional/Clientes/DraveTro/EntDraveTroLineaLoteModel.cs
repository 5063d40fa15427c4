/*
 * Holds one line of a lot as plain values: the file it belongs to (delegation, internal and bank
 * file numbers, client name), its money amounts as decimals, and its invoice number. Each property
 * carries [DataMember], so it travels in data-contract serialization. All but two also carry
 * DataTableColumnAssignation naming an LLO… column, which links the property to the matching
 * column of a result table. EntDraveTroLoteModel keeps a list of these under each lot header, and
 * EntDraveTroLineaLoteRequest declares the same LLO… columns as query fields.
 */
using System.Runtime;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    [DataContract]
    public class EntDraveTroLineaLoteModel
    {
        #region Campos
        /// <summary>
        /// Every field starts at 0 or an empty string, so the getters of a freshly built line never
        /// return null; a string property is null only if a caller assigns null.
        /// </summary>
        int _Codigo = 0;
        int _CodigoLote = 0;
        string _Delegacion = "";
        int _CodigoExpediente = 0;
        string _NumeroExpediente = "";
        string _ExpedienteBanco = "";
        string _Cliente = "";
        /// <summary>
        /// The amounts are decimal, so sums over these lines keep exact cents, unlike the double
        /// Importe of EntDraveTroSolicitudFondosModel.
        /// </summary>
        decimal _TotalGastos = 0;
        decimal _Honorarios = 0;
        decimal _IvaHonorarios = 0;
        decimal _ProvisionFondos = 0;
        decimal _Cobros = 0;
        decimal _GastosAdministracion = 0;
        string _NumeroFactura = "";
        string _NumeroLote = "";
        string _Procedencia = "";

        #endregion


        #region Propiedades

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOCODLOT")]
        public int CodigoLote
        {
            get { return _CodigoLote; }
            set { _CodigoLote = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLODELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOCODEXP")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLONUMEXP")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOEXPBAN")]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
         [DataMember]
         [Generic.ModeledBusiness.DataTableColumnAssignation("LLOCLINOM")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOTOTGAS")]
        public decimal TotalGastos
        {
            get { return _TotalGastos; }
            set { _TotalGastos = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOTOTHON")]
        public decimal Honorarios
        {
            get { return _Honorarios; }
            set { _Honorarios = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOIVAHON")]
        public decimal IvaHonorarios
        {
            get { return _IvaHonorarios; }
            set { _IvaHonorarios = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOPRVFON")]
        public decimal ProvisionFondos
        {
            get { return _ProvisionFondos; }
            set { _ProvisionFondos = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOTOTCOB")]
        public decimal Cobros
        {
            get { return _Cobros; }
            set { _Cobros = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLOGASADM")]
        public decimal GastosAdministracion
        {
            get { return _GastosAdministracion; }
            set { _GastosAdministracion = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LLONUMFAC")]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
        /// <summary>
        /// NumeroLote has no column assignment, unlike the properties above, so it gets no value
        /// through the LLO… column mapping and stays empty until code sets it directly.
        /// </summary>
        [DataMember]
        public string NumeroLote
        {
            get { return _NumeroLote; }
            set { _NumeroLote = value; }
        }
        /// <summary>
        /// Procedencia also lacks a column assignment; the lot header maps its own Procedencia to
        /// PRONOMBRE, but on a line the value has to be set directly.
        /// </summary>
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        #endregion

        /// <summary>
        /// The parameterless constructor does nothing, leaving every field at the initial values
        /// above.
        /// </summary>
        public EntDraveTroLineaLoteModel()
        { }
                                                    
    }
}
