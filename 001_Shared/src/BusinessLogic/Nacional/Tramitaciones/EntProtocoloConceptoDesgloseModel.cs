/*
 * Holds one row's values as plain CLR types instead of Field wrappers, and does not derive from
 * GenericModel. Each scalar property's DataTableColumnAssignation attribute names a column, and
 * these are the same DES, CON and PRO columns that the DGTDESGLO request class maps. Identifiers
 * and amounts are decimal, the tariff code and delegation are strings, and PorcentajeTipoTarifa is
 * a double. A list of EntProtocoloInforme600Model items travels with each row. Only DataMember
 * members take part in data-contract serialization, while [Serializable] covers binary formatting
 * of the backing fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloConceptoDesgloseModel
    {
        #region Constructor

        /// <summary>
        /// An empty constructor: every default comes from the field initializers.
        /// DataContractSerializer creates objects without running constructors or field
        /// initializers, so it bypasses those defaults.
        /// </summary>
        public EntProtocoloConceptoDesgloseModel()
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Decimal here, although the request class declares DESCODINT as DbType.Int32. The key
        /// columns differ in type between the two classes.
        /// </summary>
        decimal _Codigo = 0;
        [DataMember]
        [DataTableColumnAssignation("DESCODINT")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        decimal _CodigoConcepto = 0;
        [DataMember]
        [DataTableColumnAssignation("CONCODINT")]
        public decimal CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        decimal _CodigoProtocolo = 0;
        [DataMember]
        [DataTableColumnAssignation("PROCODINT")]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// Has a non-null default, so reads need no null check. The request class sets this column
        /// to "XXX" only when it is built with default values.
        /// </summary>
        string _CodigoTarifa = "";
        [DataMember]
        [DataTableColumnAssignation("DESCONTAR")]
        public string CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }

        string _Delegacion = "";
        [DataMember]
        [DataTableColumnAssignation("DESDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The amounts here are decimal, while the request class declares the same DES columns as
        /// DbType.Double.
        /// </summary>
        decimal _ImporteBaseImponible = 0;
        [DataMember]
        [DataTableColumnAssignation("DESIMPBAS")]
        public decimal ImporteBaseImponible
        {
            get { return _ImporteBaseImponible; }
            set { _ImporteBaseImponible = value; }
        }

        decimal _ImporteCostasYGastos = 0;
        [DataMember]
        [DataTableColumnAssignation("DESCOSGAS")]
        public decimal ImporteCostasYGastos
        {
            get { return _ImporteCostasYGastos; }
            set { _ImporteCostasYGastos = value; }
        }

        decimal _ImporteValorEscriturado = 0;
        [DataMember]
        [DataTableColumnAssignation("DESVALESC")]
        public decimal ImporteValorEscriturado
        {
            get { return _ImporteValorEscriturado; }
            set { _ImporteValorEscriturado = value; }
        }

        decimal _ImporteInteresesDemora = 0;
        [DataMember]
        [DataTableColumnAssignation("DESINTDEM")]
        public decimal ImporteInteresesDemora
        {
            get { return _ImporteInteresesDemora; }
            set { _ImporteInteresesDemora = value; }
        }

        decimal _ImporteInteresesOrdinarios = 0;
        [DataMember]
        [DataTableColumnAssignation("DESINTORD")]
        public decimal ImporteInteresesOrdinarios
        {
            get { return _ImporteInteresesOrdinarios; }
            set { _ImporteInteresesOrdinarios = value; }
        }

        decimal _ImporteNotario = 0;
        [DataMember]
        [DataTableColumnAssignation("DESNOTARI")]
        public decimal ImporteNotario
        {
            get { return _ImporteNotario; }
            set { _ImporteNotario = value; }
        }

        decimal _ImporteHacienda = 0;
        [DataMember]
        [DataTableColumnAssignation("DESHACIEN")]
        public decimal ImporteHacienda
        {
            get { return _ImporteHacienda; }
            set { _ImporteHacienda = value; }
        }

        decimal _ImporteRegistro = 0;
        [DataMember]
        [DataTableColumnAssignation("DESREGIST")]
        public decimal ImporteRegistro
        {
            get { return _ImporteRegistro; }
            set { _ImporteRegistro = value; }
        }

        decimal _ImporteGestion = 0;
        [DataMember]
        [DataTableColumnAssignation("DESGESTIO")]
        public decimal ImporteGestion
        {
            get { return _ImporteGestion; }
            set { _ImporteGestion = value; }
        }

        decimal _ImporteIvaGestion = 0;
        [DataMember]
        [DataTableColumnAssignation("DESIVAGES")]
        public decimal ImporteIvaGestion
        {
            get { return _ImporteIvaGestion; }
            set { _ImporteIvaGestion = value; }
        }

        decimal _ImporteOtros = 0;
        [DataMember]
        [DataTableColumnAssignation("DES_OTROS")]
        public decimal ImporteOtros
        {
            get { return _ImporteOtros; }
            set { _ImporteOtros = value; }
        }

        /// <summary>
        /// Starts at 0, whereas the request class sets Porcentaje to 100 when it is built with
        /// default values.
        /// </summary>
        decimal _Porcentaje = 0;
        [DataMember]
        [DataTableColumnAssignation("DESPORCEN")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// The only double property in this model, mapped to DESCONPOR.
        /// </summary>
        double _PorcentajeTipoTarifa = 0;
        [DataMember]
        [DataTableColumnAssignation("DESCONPOR")]
        public double PorcentajeTipoTarifa
        {
            get { return _PorcentajeTipoTarifa; }
            set { _PorcentajeTipoTarifa = value; }
        }

        /// <summary>
        /// The only property without a DataTableColumnAssignation attribute. It starts as an empty
        /// list and the setter replaces the reference, including with null. After data-contract
        /// deserialization of a payload that lacks this member, the list is null, because the
        /// initializer does not run on that path.
        /// </summary>
        private List<EntProtocoloInforme600Model> _ProtocoloInforme600 = new List<EntProtocoloInforme600Model>();
        [DataMember]
        public List<EntProtocoloInforme600Model> ProtocoloInforme600
        {
            get { return _ProtocoloInforme600; }
            set { _ProtocoloInforme600 = value; }
        }

        #endregion
    }
}
