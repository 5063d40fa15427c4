/*
 * Holds one link between a kinship group and an autonomous community, optionally with a province,
 * as plain values read from a row. Four numeric codes and an external reference come from the link
 * table's own GPC columns. The group, community and province names come from columns GRPDESCRI,
 * CAUNOMBRE and PRONOMBRE, which EntGrupoParentescoCCAARequest obtains through joins. Codes are
 * long although the request declares them Int32, so every value the request allows fits.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad Relación Grupo Parentesco Comunidad Autónoma
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoParentescoCCAAModel
    {
        private long _Codigo = 0;
        private long _CodigoGrupoParentesco = 0;
        private long _CodigoComunidadAutonoma = 0;
        /// <summary>
        /// Defaults to 0. It is a non-nullable long, so an unset province cannot be told apart from
        /// a code of 0.
        /// </summary>
        private long _CodigoProvincia = 0;
        /// <summary>
        /// The request requires this external reference and caps it at 20 characters.
        /// </summary>
        private string _ReferenciaExterna = "";
        /// <summary>
        /// The three name fields are descriptive values from joined tables. Changing one here does
        /// not change any code field.
        /// </summary>
        private string _GrupoParentesco = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GPCCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoGrupoParentesco
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GPCCODGRP")]
        public long CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        /// <summary>
        /// CodigoComunidadAutonoma
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GPCCODCAU")]
        public long CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// CodigoProvincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GPCCODPRV")]
        public long CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// ReferenciaExterna
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GPCREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// GrupoParentesco
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GRPDESCRI")]
        public string GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        /// <summary>
        /// ComunidadAutonoma
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Provincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }


    }
}
