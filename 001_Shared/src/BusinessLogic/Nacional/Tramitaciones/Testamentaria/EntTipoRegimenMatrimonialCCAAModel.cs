/*
 * Holds one regime-by-community row as plain values. Each property is tagged with a column name
 * that matches a Field of EntTipoRegimenMatrimonialCCAARequest, and each is marked as a
 * DataContract member so it travels in serialization. The three codes are long and the reference
 * and the three joined names are strings. No setter checks or converts its input.
 */
#region Using Directives
using System;


using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Exceptions;
using Shared.Tipos;

using System.Runtime.Serialization;
using ShrServiceModel = System.Runtime.Serialization;

#endregion

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region EntTipoRegimenMatrimonialCCAAModel

    /// <summary>
    /// Entity TipoRegimenMatrimonialCCAA
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoRegimenMatrimonialCCAAModel
    {
        #region ATRIBUTOS DEL MODELO

        /// <summary>
        /// Defaults are 0 and the empty string, so a new instance, or one whose values were never
        /// set, reads as 0 or "" rather than null, until a setter assigns something else.
        /// </summary>
        private long _Codigo = 0;
        private long _CodigoTipoRegimen = 0;
        private long _CodigoComunidadAutonoma = 0;
        private long _CodigoProvincia = 0;
        private string _ReferenciaExterna = "";
        private string _TipoRegimen = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoRegimenMatrimonialCCAAModel()
        {

        }

        #endregion

        #region PROPIEDADES

        [DataMemberAttribute()]
        [DataTableColumnAssignation("RMCCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Points at the regime: the request joins RCMCODTIR to TESREGMAT.RMACODIGO, the column
        /// that EntTipoRegimenMatrimonialModel.Codigo carries.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("RCMCODTIR")]
        public long CodigoTipoRegimen
        {
            get { return _CodigoTipoRegimen; }
            set { _CodigoTipoRegimen = value; }
        }

        /// <summary>
        /// Joined in the request to CAUCODIGO with an inner join, so a row is only read back when
        /// this code matches a community.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("RCMCODCCA")]
        public long CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Optional in the request, so it may stay at its default of 0 when no province is given.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("RCMCODPRV")]
        public long CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("RCMREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Filled from RMAREGIME in the regime table through the request's first join, not from the
        /// link table itself.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("RMAREGIME")]
        public string TipoRegimen
        {
            get { return _TipoRegimen; }
            set { _TipoRegimen = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Read through the left province join in the request, so a row can come back without a
        /// matching province name.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        #endregion
    }

    #endregion
}
