/*
 * Holds the values of one row of TSI-prefixed columns as plain typed properties, each tied to its
 * column by a DataTableColumnAssignation attribute. The DataContract and Serializable attributes
 * let it be serialized like the other models here. Unlike EntRepartoBienRequest, it has no base
 * class, Field objects, relations or validators. Numbers default to 0 and strings to empty.
 */
using System;
using Generic;
using Generic.ModeledBusiness;
using Generic.ModeledBusiness.Clonable;
using Shared.Tipos;
using Generic.Data.DataManager;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [DataContract]
    [Serializable]
    public class EntSaldoIntervinientesModel
    {
        /// <summary>
        /// The class declares no base type, so base() runs object's constructor. The body is empty,
        /// and all starting values come from the field initializers.
        /// </summary>
        public EntSaldoIntervinientesModel()
            : base()
        {

        }

        #region Propiedades

        /// <summary>
        /// Each property is paired with the column named in its attribute, not with its own name:
        /// Codigo goes with TSICODIGO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSIDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


        /// <summary>
        /// CodigoExpediente and CodigoProtocolo are decimal, while Codigo and CodigoSaldo are int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSICODEXP")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSICODPRO")]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSICODTSA")]
        public int CodigoSaldo
        {
            get { return _CodigoSaldo; }
            set { _CodigoSaldo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSINOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSIPAPELL")]
        public string PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSISAPELL")]
        public string SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }

        /// <summary>
        /// A plain string with no format check; it defaults to empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSINUMNIF")]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("TSIGRAINT")]
        public string GradoIntervencion
        {
            get { return _GradoIntervencion; }
            set { _GradoIntervencion = value; }
        }

        #endregion

        #region Campos Privados
        /// <summary>
        /// Strings start as "" rather than null and numbers as 0, so an instance read before any
        /// assignment returns those values.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private decimal _CodigoExpediente = 0;
        private decimal _CodigoProtocolo = 0;
        private int _CodigoSaldo = 0;
        private string _Nombre = "";
        private string _PrimerApellido = "";
        private string _SegundoApellido = "";
        private string _NIF = "";
        private string _GradoIntervencion = "";
        #endregion
    }
}
