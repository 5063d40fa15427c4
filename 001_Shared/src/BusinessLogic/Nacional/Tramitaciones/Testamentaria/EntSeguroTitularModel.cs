/*
 * Holds one holder row for a life insurance record as plain typed values. Each property is tied by
 * its attribute to a TST-prefixed column and exposed as a data contract member. The column names
 * match the Field definitions in EntSeguroTitularRequest one for one, so this type is the typed
 * counterpart of the columns that the request describes and validates. Every backing field starts
 * at 0 or an empty string, so a new instance reads as zeros and empty text rather than null until
 * something assigns it.
 */
using System;
using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntSeguroTitularModel
    {
        private Int32 _Codigo = 0;
        private String _Delegacion = "";
        /// <summary>
        /// The file and protocol codes are Decimal while Codigo and CodigoSeguro are Int32, so any
        /// value carried into these properties has to fit those types.
        /// </summary>
        private Decimal _CodigoExpediente = 0;
        private Decimal _CodigoProtocolo = 0;
        private Int32 _CodigoSeguro = 0;
        /// <summary>
        /// The two surname parts, the first name and the NIF are separate strings; the request side
        /// puts a length validator of 40 on each name part and 10 on the NIF.
        /// </summary>
        private String _NombreTitular = "";
        private String _PrimerApellidoTitular = "";
        private String _SegundoApellidoTitular = "";
        private String _NIFTitular = "";

        public EntSeguroTitularModel()
        {
        }

        [DataTableColumnAssignation("TSTCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion is plain text here; only the request side marks it as the branch property and
        /// gives it a length validator of 3.
        /// </summary>
        [DataTableColumnAssignation("TSTDELEGA")]
        [DataMember]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("TSTCODEXP")]
        [DataMember]
        public Decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataTableColumnAssignation("TSTCODPRO")]
        [DataMember]
        public Decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataTableColumnAssignation("TSTCODTSE")]
        [DataMember]
        public Int32 CodigoSeguro
        {
            get { return _CodigoSeguro; }
            set { _CodigoSeguro = value; }
        }

        [DataTableColumnAssignation("TSTNOMBRE")]
        [DataMember]
        public String NombreTitular
        {
            get { return _NombreTitular; }
            set { _NombreTitular = value; }
        }

        [DataTableColumnAssignation("TSTPAPELL")]
        [DataMember]
        public String PrimerApellidoTitular
        {
            get { return _PrimerApellidoTitular; }
            set { _PrimerApellidoTitular = value; }
        }

        [DataTableColumnAssignation("TSTSAPELL")]
        [DataMember]
        public String SegundoApellidoTitular
        {
            get { return _SegundoApellidoTitular; }
            set { _SegundoApellidoTitular = value; }
        }

        [DataTableColumnAssignation("TSTNUMNIF")]
        [DataMember]
        public String NIFTitular
        {
            get { return _NIFTitular; }
            set { _NIFTitular = value; }
        }
    }
}
