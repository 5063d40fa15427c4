/*
 * Holds one record's values as typed properties (Delegacion, Codigo, CodigoInforme, Estado,
 * Observaciones, MotivoIncidencia, ReferenciaPeticion), each tagged with the database column it
 * maps to. The column names are the same ones EntPago600TelematicoRequest declares for table
 * DGT600TEL, so the two classes describe the same columns.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.PagoTelematico
{
    [Serializable]
    [DataContract]
    public class EntPago600TelematicoModel
    {
        #region Miembros
        /// <summary>
        /// The defaults give a fresh instance empty strings and zeros, so a zero Codigo or Estado
        /// cannot be told apart from one that was never set.
        /// </summary>
        private string _Delegacion = "";
        private long _Codigo = 0;
        private long _CodigoInforme = 0;
        private Int32 _Estado = 0;
        private string _Observaciones = "";
        private string _MotivoIncidencia = "";
        private string _ReferenciaPeticion = "";
        #endregion

        #region Propiedades

        /// <summary>
        /// DataTableColumnAssignation names the source column for the property. Renaming a column
        /// means changing it here and in the matching Field of the request class.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TELDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TELCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TELCODINF")]
        public long CodigoInforme
        {
            get { return _CodigoInforme; }
            set { _CodigoInforme = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TELCODEST")]
        public Int32 Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TELOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TELMOTINC")]
        public string MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TELCODREF")]
        public string ReferenciaPeticion
        {
            get { return _ReferenciaPeticion; }
            set { _ReferenciaPeticion = value; }
        }

        #endregion

        #region Constructores
        public EntPago600TelematicoModel() { }
        #endregion
    }
}
