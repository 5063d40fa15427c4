/*
 * Defines the read model and the request for an asset-type group stored in TESGRUBIE, following
 * the same pattern as EntGrupoParentesco with one more column, GTBTIPBIE, for the type code. The
 * model maps columns by name through DataTableColumnAssignation, and the request describes the
 * same columns as Field objects with validation attributes. In the request, the description is
 * required and at most 200 characters, the abbreviation is at most 10, and the type code is
 * required and numeric. The child lists hold the EntGrupoTipoBienCCAA entries defined alongside,
 * whose request joins back to this table from GPCCODGRP to GTBCODIGO.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Tramitaciones.Testamentaria;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Numeric members default to 0 and strings to empty, so a row without one of these columns
    /// yields those values instead of null.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class EntGrupoTipoBienModel
    {

        private long _Codigo = 0;
        [DataMember()]
        [DataTableColumnAssignation("GTBCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion = "";
        [DataTableColumnAssignation("GTBDESCRI")]
        [DataMember()]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private string _Abreviatura = "";
        [DataTableColumnAssignation("GTBABREVI")]
        [DataMember()]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Type code read from GTBTIPBIE; in the request the same column is marked required and
        /// numeric.
        /// </summary>
        private long _CodigoTipo = 0;
        [DataTableColumnAssignation("GTBTIPBIE")]
        [DataMember()]
        public long CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        /// <summary>
        /// Child mappings for this group, starting empty; each links back through its
        /// CodigoGrupoBien (GPCCODGRP), which holds this group's GTBCODIGO.
        /// </summary>
        private List<EntGrupoTipoBienCCAAModel> _GrupoTipoBienCCAA = new List<EntGrupoTipoBienCCAAModel>();
        [DataMember()]
        public List<EntGrupoTipoBienCCAAModel> GrupoTipoBienCCAA
        {
            get { return _GrupoTipoBienCCAA; }
            set { _GrupoTipoBienCCAA = value; }
        }

    }

    [DataContract()]
    [Serializable()]
    public class EntGrupoTipoBienRequest : GenericModel
    {
        /// <summary>
        /// Key column GTBCODIGO; EntGrupoTipoBienCCAARequest joins to it from TESGRBCAU.GPCCODGRP.
        /// </summary>
        private Field _Codigo = new Field("GTBCODIGO", DbType.Int32, TipoTablaBD.TESGRUBIE, "Código", true, true, true, true, false, false);
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The attributes below require a description and cap it at 200 characters.
        /// </summary>
        private Field _Descripcion = new Field("GTBDESCRI", DbType.String, TipoTablaBD.TESGRUBIE, "Descripción", false, false, false, true);
        [DataMember()]
        [StringLengthValidator(200)]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Optional: only the 10-character limit applies.
        /// </summary>
        private Field _Abreviatura = new Field("GTBABREVI", DbType.String, TipoTablaBD.TESGRUBIE, "Abreviatura", false, false, false, false);
        [DataMember()]
        [StringLengthValidator(10)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Unlike the other non-key Fields here, this one also passes the TipoBienes type as an
        /// extra argument, and the attributes below mark it both required and numeric.
        /// </summary>
        private Field _CodigoTipo = new Field("GTBTIPBIE", DbType.Int32, TipoTablaBD.TESGRUBIE, "Código Tipo", false, false, false, false, typeof(TipoBienes), null);
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        /// <summary>
        /// Child requests for this group, starting as an empty list.
        /// </summary>
        private List<EntGrupoTipoBienCCAARequest> _GrupoTipoBienCCAA = new List<EntGrupoTipoBienCCAARequest>();
        [DataMember()]
        public List<EntGrupoTipoBienCCAARequest> GrupoTipoBienCCAA
        {
            get { return _GrupoTipoBienCCAA; }
            set { _GrupoTipoBienCCAA = value; }
        }
    }
}
