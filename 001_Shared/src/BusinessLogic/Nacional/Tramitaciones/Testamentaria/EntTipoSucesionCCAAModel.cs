/*
 * Holds one succession-by-community row as plain values, each property tagged with a column name
 * that matches a Field of EntTipoSucesionCCAARequest and marked for DataContract serialization.
 * The codes are int, but the province code is a string, matching the string DbType of the
 * request's province Field. The joined names of the succession type, community and province sit
 * beside the link row's own columns.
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
    #region EntTipoSucesionCCAAModel

    /// <summary>
    /// Entity TipoSucesionCCAA
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoSucesionCCAAModel
    {
        #region ATRIBUTOS DEL MODELO

        /// <summary>
        /// Numeric defaults are 0 and text defaults the empty string, so unset values never read as
        /// null unless a setter assigns null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoTipoSucesion = 0;
        private int _CodigoComunidadAutonoma = 0;
        /// <summary>
        /// Held as text rather than a number: the request stores SUACODPRV as a string limited to
        /// two characters and compares it with PROCODIGO.
        /// </summary>
        private string _CodigoProvincia = "";
        private string _ReferenciaExterna = "";
        private string _TipoSucesion = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoSucesionCCAAModel()
        {

        }

        #endregion

        #region PROPIEDADES

        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Points at the succession type: the request joins SUACODSUC to TESTIPSUC.SUCCODIGO, the
        /// column of EntTipoSucesionModel.Codigo.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUACODSUC")]
        public int CodigoTipoSucesion
        {
            get { return _CodigoTipoSucesion; }
            set { _CodigoTipoSucesion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUACODCCA")]
        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUACODPRV")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Required in the request, with length checked against 100.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUAREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// SUCSUCESI comes from the succession type table through the request's inner join;
        /// EntTipoSucesionModel.Sucesion carries the same column.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUCSUCESI")]
        public string TipoSucesion
        {
            get { return _TipoSucesion; }
            set { _TipoSucesion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Read through the left province join, so a row can come back without a matching province
        /// name.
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
