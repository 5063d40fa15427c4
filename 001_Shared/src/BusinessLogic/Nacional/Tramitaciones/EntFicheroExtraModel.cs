/*
 * Holds one Fichero row extended with amounts and issuer details. Its members are identifying
 * codes, a date and a user code, an invoice number and issue date, tax-base, tax and withholding
 * amounts and percentages, the issuer NIF and name, file-name data and a nested EntFicheroModel.
 * Each property wraps its field with no validation and no computation. Most scalar properties
 * carry a FIC-prefixed DataTableColumnAssignation tag. The three file-name properties use FVI
 * tags, and the nested Fichero has no tag at all.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    public class EntFicheroExtraModel
    {
        /// <summary>
        /// Numbers default to 0, strings to empty and dates to DateTime.MinValue, and _Fichero is
        /// created below, so a new instance has no null member.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private int _TipoEntidad = 0;
        private int _CodigoEntidad = 0;
        private int _TipoFichero = 0;
        private int _CodigoFichero = 0;
        /// <summary>
        /// _Fecha and _FechaEmision are separate dates; nothing here sets one from the other.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private int _CodigoUsuario = 0;
        private String _NumeroFactura = "";
        private DateTime _FechaEmision = DateTime.MinValue;
        /// <summary>
        /// All money and percentage values are decimal, so sums keep exact base-10 cents; for
        /// example, 0.10m + 0.20m is exactly 0.30m.
        /// </summary>
        private decimal _BaseImponible = 0;
        private decimal _BaseExenta = 0;
        private decimal _BaseRetencion = 0;
        /// <summary>
        /// _PorcentajeRentencion and _ImporteRetencion are both stored, and the class never
        /// computes the amount from BaseRetencion and the percentage. A base of 100 at 15 therefore
        /// leaves ImporteRetencion at whatever was assigned, not 15.
        /// </summary>
        private decimal _PorcentajeRentencion = 0;
        private String _NIFEmisor = "";
        private String _NombreEmisor = "";
        private decimal _ImporteImpuesto = 0;
        /// <summary>
        /// Likewise, _ImporteImpuesto is not derived from _PorcentajeImpuesto or from any base;
        /// each value is held exactly as set.
        /// </summary>
        private decimal _PorcentajeImpuesto = 0;
        private decimal _ImporteRetencion = 0;
        /// <summary>
        /// _TipoImpuesto is text while _PorcentajeImpuesto is decimal; the class keeps no link
        /// between them.
        /// </summary>
        private string _TipoImpuesto = "";
        private decimal _BaseExentaCorpme = 0;
        private string _NombreFichero = "";
        private string _ExtensionFichero = "";
        private string _IdFichero = "";
        /// <summary>
        /// Each instance builds its own EntFicheroModel here, so Fichero is non-null after new; the
        /// setter can still replace it with another object or with null.
        /// </summary>
        private EntFicheroModel _Fichero = new EntFicheroModel();

        #region Constructor

        public EntFicheroExtraModel()
        {
        }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("FICCODIGO")]
        [DataMember]
        public int Codigo
        {

            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("FICDELEGA")]
        [DataMember]
        public string Delegacion
        {

            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICTIPENT")]
        public int TipoEntidad
        {

            get { return _TipoEntidad; }
            set { _TipoEntidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICTIPFIC")]
        public int TipoFichero
        {

            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }
        [DataTableColumnAssignation("FICCODFIC")]
        [DataMember]
        public int CodigoFichero
        {

            get { return _CodigoFichero; }
            set { _CodigoFichero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICCODENT")]
        public int CodigoEntidad
        {

            get { return _CodigoEntidad; }
            set { _CodigoEntidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FIC_FECHA")]
        public System.DateTime Fecha
        {

            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataTableColumnAssignation("FICCODUSU")]
        [DataMember]
        public int CodigoUsuario
        {

            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICNUMFAC")]
        public string NumeroFactura
        {

            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
        [DataTableColumnAssignation("FICFECEMI")]
        [DataMember]
        public System.DateTime FechaEmision
        {

            get { return _FechaEmision; }
            set { _FechaEmision = value; }
        }
        [DataTableColumnAssignation("FICBASIMP")]
        [DataMember]
        public decimal BaseImponible
        {

            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        [DataTableColumnAssignation("FICBASEXE")]
        [DataMember]
        public decimal BaseExenta
        {

            get { return _BaseExenta; }
            set { _BaseExenta = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICBASRET")]
        public decimal BaseRetencion
        {

            get { return _BaseRetencion; }
            set { _BaseRetencion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICPORRET")]
        public decimal PorcentajeRentencion
        {

            get { return _PorcentajeRentencion; }
            set { _PorcentajeRentencion = value; }
        }
        [DataTableColumnAssignation("FICNIFREG")]
        [DataMember]
        public string NIFEmisor
        {

            get { return _NIFEmisor; }
            set { _NIFEmisor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICNOMREG")]
        public string NombreEmisor
        {

            get { return _NombreEmisor; }
            set { _NombreEmisor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICIVAIMP")]
        public decimal ImporteImpuesto
        {

            get { return _ImporteImpuesto; }
            set { _ImporteImpuesto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICIVAPOR")]
        public decimal PorcentajeImpuesto
        {

            get { return _PorcentajeImpuesto; }
            set { _PorcentajeImpuesto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FICIMPRET")]
        public decimal ImporteRetencion
        {

            get { return _ImporteRetencion; }
            set { _ImporteRetencion = value; }
        }
        [DataTableColumnAssignation("FICTIPIVA")]
        [DataMember]
        public string TipoImpuesto
        {

            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }
        [DataTableColumnAssignation("FICBEXCOR")]
        [DataMember]
        public decimal BaseExentaCorpme
        {

            get { return _BaseExentaCorpme; }
            set { _BaseExentaCorpme = value; }
        }

        /// <summary>
        /// Fichero has a DataMember mark but no DataTableColumnAssignation tag, so it is the one
        /// member here not tied to a column string.
        /// </summary>
        [DataMember]
        public EntFicheroModel Fichero
        {

            get { return _Fichero; }
            set { _Fichero = value; }
        }

        /// <summary>
        /// NombreFichero, ExtensionFichero and IdFichero use FVI-prefixed tags and are held apart
        /// from Fichero; setting them does not change the nested object.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FVINOMFIC")]
        public string NombreFichero
        {

            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        [DataTableColumnAssignation("FVIEXTFIC")]
        [DataMember]
        public string ExtensionFichero
        {

            get { return _ExtensionFichero; }
            set { _ExtensionFichero = value; }
        }

        [DataTableColumnAssignation("FVINOMBSB")]
        [DataMember]
        public string IdFichero
        {

            // IdFichero is tagged FVINOMBSB. It is a string kept apart from the int CodigoFichero,
            // and neither is derived from the other.
            get { return _IdFichero; }
            set { _IdFichero = value; }
        }
        #endregion
    }
}
