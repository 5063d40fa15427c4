/*
 * Request-side counterpart of EntPresupuestoGestionModel. It holds the same five columns as Field
 * objects bound to TESGESTIO, plus child request lists for documents and clients. Validator
 * attributes declare the per-property checks, and CodigoPresupuesto is the only one marked
 * required. The constructor adds nothing to RelationList, so no lookup join is declared here.
 */
using System;
using System.Collections.Generic;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Data;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContractAttribute()]
    public class EntPresupuestoGestionRequest : GenericModel
    {
        private Field _Codigo = new Field("TGECODIGO", DbType.Int32, TipoTablaBD.TESGESTIO, "Código", true, true, true, true, false, false);
        private Field _CodigoPresupuesto = new Field("TGECODPRE", DbType.Int32, TipoTablaBD.TESGESTIO, "Código Presupuesto", false, false, false, true);
        private Field _Delegacion = new Field("TGEDELEGA", DbType.String, TipoTablaBD.TESGESTIO, "Delegación", false, false, false,false);
        private Field _CodigoExpediente = new Field("TGECODEXP", DbType.Int32, TipoTablaBD.TESGESTIO, "Código Expediente", false, false, false, false);
        /// <summary>
        /// Expediente names its table with the literal "DGTEXPEDI" rather than a TipoTablaBD value.
        /// No relation in this class links that table to TESGESTIO.
        /// </summary>
        private Field _Expediente = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Expediente", false, false, false, false);

        /// <summary>
        /// These lists mirror the Model lists of the same names, but they hold Request entities.
        /// Both start empty and can be replaced, or set to null, through the setters.
        /// </summary>
        private List<EntPresupuestoGestionDocumentoRequest> _GestionDocumentos = new List<EntPresupuestoGestionDocumentoRequest>();
        private List<EntPresupuestoGestionClienteRequest> _GestionClientes = new List<EntPresupuestoGestionClienteRequest>();

        public EntPresupuestoGestionRequest()
        {
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        /// <summary>
        /// Delegacion is limited to 3 by StringLengthValidator and tagged IsBranchProperty. It is
        /// the only property here with either attribute.
        /// </summary>
        [IsBranchProperty()]
        [StringLengthValidator(3)] 
        [DataMember()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente is checked as numeric but, unlike CodigoPresupuesto, is not marked
        /// required.
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember()]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }


        [DataMember()]
        public List<EntPresupuestoGestionDocumentoRequest> GestionDocumentos
        {
            get { return _GestionDocumentos; }
            set { _GestionDocumentos = value; }
        }

        [DataMember()]
        public List<EntPresupuestoGestionClienteRequest> GestionClientes
        {
            get { return _GestionClientes; }
            set { _GestionClientes = value; }
        }
    }
}
