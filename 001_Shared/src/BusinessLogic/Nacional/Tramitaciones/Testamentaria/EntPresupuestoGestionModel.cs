/*
 * A plain read-side shape for a budget gestion row. DataTableColumnAssignation ties each scalar
 * property to a column: the TGE columns that EntPresupuestoGestionRequest binds to TESGESTIO, plus
 * EXPNUMEXP for the expediente number. Two child lists carry the gestion's document and client
 * models, and DataMember exposes every property to data-contract serialization.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContractAttribute()]
    public class EntPresupuestoGestionModel
    {
        /// <summary>
        /// A property that is never assigned reads as 0 or an empty string, never null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoPresupuesto = 0;
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _Expediente = "";

        /// <summary>
        /// Both lists are created with the object, so a fresh instance never returns null from
        /// them. The setters store whatever reference they are given, null included.
        /// </summary>
        private List<EntPresupuestoGestionDocumentoModel> _GestionDocumentos = new List<EntPresupuestoGestionDocumentoModel>();
        private List<EntPresupuestoGestionClienteModel> _GestionClientes = new List<EntPresupuestoGestionClienteModel>();

        public EntPresupuestoGestionModel()
        {
        }

        [DataTableColumnAssignation("TGECODIGO")]
        [DataMember()]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TGECODPRE")]
        public Int32 CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        [DataTableColumnAssignation("TGEDELEGA")]
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TGECODEXP")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }


        [DataMember()]
        public List<EntPresupuestoGestionDocumentoModel> GestionDocumentos
        {
            get { return _GestionDocumentos; }
            set { _GestionDocumentos = value; }
        }

        [DataMember()]
        public List<EntPresupuestoGestionClienteModel> GestionClientes
        {
            get { return _GestionClientes; }
            set { _GestionClientes = value; }
        }
    }
}
