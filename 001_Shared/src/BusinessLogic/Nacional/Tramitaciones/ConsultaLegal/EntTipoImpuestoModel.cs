/*
 * Defines a tax-type record on table DGTLEGTII in two forms. EntTipoImpuestoModel carries typed
 * values tagged with LTI column names. EntTipoImpuestoRequest, a GenericModel, wraps the same six
 * columns as Field objects with DbType, table, label, flags and validators. The request adds no
 * relations, so every one of its fields belongs to the single table DGTLEGTII.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal
{
    /// <summary>
    /// Typed entity for a tax type. Strings start empty and dates start at DateTime.MinValue until
    /// assigned.
    /// </summary>
    [DataContract()]
    public class EntTipoImpuestoModel
    {
        #region Campos
        private int _Codigo = 0;
        private string _CodigoReferencia = "";
        private string _Descripcion = "";
        private System.DateTime _AltaBD = System.DateTime.MinValue;
        private System.DateTime _ModificacionBD = System.DateTime.MinValue;
        private string _Usuario = "";
        #endregion

        #region Propiedades

        [DataMember()]
        [DataTableColumnAssignation("LTICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("LTICODREF")]
        public string CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("LTIDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("LTIALTABD")]
        public System.DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("LTIMODBD")]
        public System.DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("LTIUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        #endregion
    }

    /// <summary>
    /// Has no constructor and adds nothing to RelationList, unlike EntConsultaLegalRequest, so it
    /// describes DGTLEGTII alone.
    /// </summary>
    [DataContract()]
    public class EntTipoImpuestoRequest : GenericModel
    {
        #region Campos
        /// <summary>
        /// Codigo is the only Field here whose first three flags are true. It has no validators.
        /// </summary>
        private Field _Codigo = new Field("LTICODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTLEGTII, "Código",true, true, true, true, false, false);
        private Field _CodigoReferencia = new Field("LTICODREF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTLEGTII, "Código Referencia", false, false, false, false);
        /// <summary>
        /// Descripcion's fourth flag is true, as it is for the three audit fields below, while
        /// CodigoReferencia passes false.
        /// </summary>
        private Field _Descripcion = new Field("LTIDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTLEGTII, "Descripción", false, false, false, true);
        private Field _AltaBD = new Field("LTIALTABD", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTLEGTII, "Alta BD", false, false, false, true, false, false);
        private Field _ModificacionBD = new Field("LTIMODBD", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTLEGTII, "Modificación BD", false, false, false, true, false, false);
        private Field _Usuario = new Field("LTIUSUARIO", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTLEGTII, "Usuario", false, false, false, true, false, false);
        #endregion

        #region Propiedades
        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        /// <summary>
        /// CodigoReferencia is optional and limited to 25 characters.
        /// </summary>
        [DataMember()]
        [Generic.Validation.StringLengthValidator(25)]
        public Field CodigoReferencia { get { return _CodigoReferencia; } set { _CodigoReferencia = value; } }
        /// <summary>
        /// Descripcion is the only required non-audit field, limited to 100 characters.
        /// </summary>
        [DataMember()]
        [Generic.Validation.StringLengthValidator(100)]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        /// <summary>
        /// The audit trio (AltaBD, ModificacionBD, Usuario) is each marked required. The two dates
        /// also need a valid date format, and Usuario is capped at 50 characters.
        /// </summary>
        [DataMember()]
        [Generic.Validation.DateFormatValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field AltaBD { get { return _AltaBD; } set { _AltaBD = value; } }
        [DataMember()]
        [Generic.Validation.DateFormatValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field ModificacionBD { get { return _ModificacionBD; } set { _ModificacionBD = value; } }
        [DataMember()]
        [Generic.Validation.StringLengthValidator(50)]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }
        #endregion
    }
}
