/*
 * Defines two shapes for a group record stored in TESGRUPAR. EntGrupoParentescoModel is the read
 * shape: its properties carry DataTableColumnAssignation names (GRPCODIGO, GRPDESCRI, GRPABREVI)
 * so they can be filled from matching columns. EntGrupoParentescoRequest is the input shape, built
 * on GenericModel: each Field names the same column together with its DbType, the table constant
 * and a display label, and validation attributes limit the values. Both shapes carry a list of
 * CCAA child entries that starts empty rather than null, and both are marked DataContract and
 * Serializable.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos.Tramitaciones.Testamentaria;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
using Shared.Tipos;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Read shape for one TESGRUPAR row; numbers default to 0 and strings to empty, so a column
    /// that is not assigned leaves those values rather than null.
    /// </summary>
    [DataContract()]
    [Serializable]
    public class EntGrupoParentescoModel
    {
        private long _Codigo = 0;
        [DataMember()]
        [DataTableColumnAssignation("GRPCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion = "";
        [DataMember()]
        [DataTableColumnAssignation("GRPDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private string _Abreviatura = "";
        [DataMember()]
        [DataTableColumnAssignation("GRPABREVI")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Starts as an empty list so entries can be added straight away; the setter replaces that
        /// list with whatever is assigned.
        /// </summary>
        private List<EntGrupoParentescoCCAAModel> _GrupoParentescoCCAA = new List<EntGrupoParentescoCCAAModel>();
        [DataMember()]
        public List<EntGrupoParentescoCCAAModel> GrupoParentescoCCAA
        {
            get { return _GrupoParentescoCCAA; }
            set { _GrupoParentescoCCAA = value; }
        }

    }

    [DataContract()]
    [Serializable()]
    public class EntGrupoParentescoRequest : GenericModel
    {
        /// <summary>
        /// Key column; its name GRPCODIGO matches the column mapped by the model's Codigo, so the
        /// request and the result describe the same column.
        /// </summary>
        private Field _Codigo = new Field("GRPCODIGO", DbType.Int32, TipoTablaBD.TESGRUPAR, "Código", true, true, true, true, false, false);
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The attributes below require a value and cap it at 200 characters.
        /// </summary>
        private Field _Descripcion = new Field("GRPDESCRI", DbType.String, TipoTablaBD.TESGRUPAR, "Descripción", false, false, false, true);
        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(200)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Optional: only the 10-character length limit applies, so an empty abbreviation passes.
        /// </summary>
        private Field _Abreviatura = new Field("GRPABREVI", DbType.String, TipoTablaBD.TESGRUPAR, "Abreviatura", false, false, false, false);
        [DataMember()]
        [StringLengthValidator(10)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Child requests for this group, starting as an empty list.
        /// </summary>
        private List<EntGrupoParentescoCCAARequest> _GrupoParentescoCCAA = new List<EntGrupoParentescoCCAARequest>();
        [DataMember()]
        public List<EntGrupoParentescoCCAARequest> GrupoParentescoCCAA
        {
            get { return _GrupoParentescoCCAA; }
            set { _GrupoParentescoCCAA = value; }
        }

    }
}
