/*
 * Holds one row that places a file's code and name next to a case's code and number, a delegation,
 * a folder category code and five payment codes, each property tagged through
 * DataTableColumnAssignation with its column name. All properties are plain accessors with no
 * checks; every int starts at 0 and every string as empty.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    [DataContract]
    [Serializable]
    public class EntVinculacionFicherosModel
    {
        /// <summary>
        /// Because 0 is also the default of each int, a code of 0 cannot be told apart from a
        /// column that was never assigned.
        /// </summary>
        private string _Delegacion = "";
        private int _CodigoFichero = 0;
        private string _NombreFichero = "";
        /// <summary>
        /// The case is carried both as the numeric CodigoExpediente and as the NumeroExpediente
        /// text; they are independent properties and nothing here keeps them consistent.
        /// </summary>
        private int _CodigoExpediente = 0;
        private string _NumeroExpediente = "";
        private int _CodigoCategoriaCarpeta = 0;
        /// <summary>
        /// The five payment codes are separate ints, one per column; a row can have any mix of
        /// them, each staying 0 when not assigned.
        /// </summary>
        private int _CodigoPagoHacienda = 0;
        private int _CodigoPagoNotario = 0;
        private int _CodigoPagoRegistro = 0;
        private int _CodigoPagoOtros = 0;
        private int _CodigoPagoProvision = 0;

        public EntVinculacionFicherosModel()
        {

        }

        /// <summary>
        /// Column names in this class are full uppercase words, unlike the short prefixed names
        /// used by the unit classes.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DELEGACION")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODFICHERO")]
        public int CodigoFichero
        {
            get { return _CodigoFichero; }
            set { _CodigoFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NOMFICHERO")]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODEXPEDIENTE")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NUMEXPEDIENTE")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODCATEGORIACARPETA")]
        public int CodigoCategoriaCarpeta
        {
            get { return _CodigoCategoriaCarpeta; }
            set { _CodigoCategoriaCarpeta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODPAGOHACIENDA")]
        public int CodigoPagoHacienda
        {
            get { return _CodigoPagoHacienda; }
            set { _CodigoPagoHacienda = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODPAGONOTARIO")]
        public int CodigoPagoNotario
        {
            get { return _CodigoPagoNotario; }
            set { _CodigoPagoNotario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODPAGOREGISTRO")]
        public int CodigoPagoRegistro
        {
            get { return _CodigoPagoRegistro; }
            set { _CodigoPagoRegistro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODPAGOOTROS")]
        public int CodigoPagoOtros
        {
            get { return _CodigoPagoOtros; }
            set { _CodigoPagoOtros = value; }
        }

        /// <summary>
        /// CodigoPagoProvision maps to CODPROVISION, not CODPAGOPROVISION, so the column name
        /// cannot be derived from the property name when writing queries.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODPROVISION")]
        public int CodigoPagoProvision
        {
            get { return _CodigoPagoProvision; }
            set { _CodigoPagoProvision = value; }
        }
    }
}
