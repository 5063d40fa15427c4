/*
 * Serializable data holder for one row that links a parent code, a parent group and a community.
 * Each property carries a DataTableColumnAssignation naming its column: the TESPARGRU codes
 * (PGR...) and the descriptions PARDESCRI, GRPDESCRI, CAUNOMBRE, PRONOMBRE and PARCODGIT. These
 * are the same column names EntParentescoGrupoParentescoCCAARequest declares, so a row shaped by
 * that request lines up with these properties. There is no logic, and until a value is assigned
 * every number reads 0 and every string reads "".
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Clase EntParentescoGrupoParentescoCCAAModel.
    /// </summary>
    [DataContract, Serializable]
    public class EntParentescoGrupoParentescoCCAAModel
    {
    #region Members
		/// <summary>
		/// Codes are held as long, while the request declares these columns as DbType.Int32.
		/// </summary>
		long _Codigo = 0;
        long _CodigoParentesco = 0;
        long _CodigoGrupoParentesco = 0;
        long _CodigoComunidadAutonoma = 0;

        /// <summary>
        /// The province code also starts at 0 and keeps it until assigned, even though the request
        /// treats it as the one optional code.
        /// </summary>
        long _CodigoProvincia = 0;

        string _Parentesco = "";

        string _GrupoParentesco = "";

        string _ComunidadAutonoma = "";

        string _Provincia = "";

        long _CodigoGitParentesco = 0;
    #endregion Field

    #region Properties

        [DataTableColumnAssignation("PGRCODIGO")]
        [DataMember]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PGRCODPAR")]
        [DataMember]
        public long CodigoParentesco
        {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }

        [DataTableColumnAssignation("PGRCODGRP")]
        [DataMember]
        public long CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        [DataTableColumnAssignation("PGRCODCAU")]
        [DataMember]
        public long CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("PGRCODPRV")]
        [DataMember]
        public long CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataTableColumnAssignation("PARDESCRI")]
        [DataMember]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataTableColumnAssignation("GRPDESCRI")]
        [DataMember]
        public string GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Maps PARCODGIT, which belongs to the parent table, not to TESPARGRU.
        /// </summary>
        [DataTableColumnAssignation("PARCODGIT")]
        [DataMember]
        public long CodigoGitParentesco
        {
            get { return _CodigoGitParentesco; }
            set { _CodigoGitParentesco = value; }
        }

    #endregion Properties

    }
}
