/*
 * Holds one row linking a Codigo to a CodigoBien and a CodigoCausaHabiente, with each property
 * tagged with its column. CausaHabiente maps to CAHNOMBRE, a column of TESCAUHAB that
 * EntBeneficiarioBienRequest reaches through a left join, so it has no matching value when the
 * join finds no row.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntBeneficiarioBienModel
    {
        #region Miembros
        /// <summary>
        /// With these zero defaults, a fresh instance reads as code 0 in every key until it is
        /// assigned.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoBien = 0;
        private Int32 _CodigoCausaHabiente = 0;
        private string _CausaHabiente = "";

        #endregion

        #region Propiedades

        [Generic.ModeledBusiness.DataTableColumnAssignation("BENCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BENCODBIE")]
        [DataMember]
        public Int32 CodigoBien
        {
            get { return _CodigoBien; }
            set { _CodigoBien = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BENCODCAH")]
        [DataMember]
        public Int32 CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("CAHNOMBRE")]
        [DataMember]
        public string CausaHabiente
        {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }

        #endregion

        #region Constructores

        public EntBeneficiarioBienModel() { }

        #endregion
    }
}
