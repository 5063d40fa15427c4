/*
 * Holds one row of visit types, mapping each property to a column. Procedencia is filled from
 * PRONOMBRE, which EntTipoVisitaRequest reads from the joined DGTPROCED table through TVICODPRO.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntTipoVisitaModel
    {
        /// <summary>
        /// Defaults of 0 and "" mean an unfilled instance returns no nulls, though the string
        /// setters still accept null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private String _Nombre = "";
        private String _Procedencia = "";
        public EntTipoVisitaModel() { }
        [DataMember()]
        [DataTableColumnAssignation("TVICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Carries the key matched against PROCODIGO, while Procedencia holds the matching name.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TVICODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TVINOMBRE")]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

    }
}
