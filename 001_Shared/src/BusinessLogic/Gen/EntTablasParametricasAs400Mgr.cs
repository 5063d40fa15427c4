/*
 * Holds two forms of the TablasParametricasAs400 table. One is a plain model whose properties are
 * mapped to result columns by DataTableColumnAssignation. The other is a GenericModel request
 * whose Field objects describe the same eight columns for querying and validation. Property names
 * match one to one between the two classes. The request declares no relations and no Id field, so
 * it works against that single table.
 */
#pragma warning disable 1591

namespace Shared.BusinessLogic.Gen
{
    using System;
    using System.Data;
    using System.Drawing.Imaging;


    using Generic.ModeledBusiness;
    using Generic;
    using Generic.WebServices.Base;

    using System.Runtime.Serialization;

    /// <summary>
    /// A data-contract and [Serializable] type. Its defaults, used while nothing is assigned, are 0
    /// for numbers, empty strings for text and new DateTime() for dates.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntTablasParametricasAs400Model
    {
        // ATRIBUTOS
        private int _CodigoTabla = 0;
        private int _Codigo = 0;
        private string _Nombre = "";
        /// <summary>
        /// new DateTime() is midnight on January 1 of year 1, the same value as the
        /// DateTime.MinValue used for FechaBaja in the other models.
        /// </summary>
        private DateTime _FechaCreacion = new DateTime();
        private DateTime _FechaModificacion = new DateTime();
        private string _UsuarioModificacion = "";
        private int _Baja = 0;
        private string _Equivalencia = "";

        // PROPIEDADES
        [DataMember]
        [DataTableColumnAssignation("CodigoTabla")]
        public int CodigoTabla
        {
            get { return this._CodigoTabla; }
            set { this._CodigoTabla = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Codigo")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion
        {
            get { return this._FechaCreacion; }
            set { this._FechaCreacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaModificacion")]
        public DateTime FechaModificacion
        {
            get { return this._FechaModificacion; }
            set { this._FechaModificacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("UsuarioModificacion")]
        public string UsuarioModificacion
        {
            get { return this._UsuarioModificacion; }
            set { this._UsuarioModificacion = value; }
        }

        /// <summary>
        /// Baja is an int here and is declared DbType.Int32 in the request.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Baja")]
        public int Baja
        {
            get { return this._Baja; }
            set { this._Baja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Equivalencia")]
        public string Equivalencia
        {
            get { return this._Equivalencia; }
            set { this._Equivalencia = value; }
        }

    }

    /// <summary>
    /// The request counterpart. Its constructor is empty, so unlike the other requests in this
    /// namespace it sets no relations, audit flags or file handling.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntTablasParametricasAs400Request : GenericModel
    {
        // ATRIBUTOS
        private Field _CodigoTabla = new Field("TablasParametricasAs400.CodigoTabla", DbType.Int32, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "CodigoTabla", false, true, true, true, false, false);
        private Field _Codigo = new Field("TablasParametricasAs400.Codigo", DbType.Int32, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "Codigo", false, true, false, true, false, false);
        private Field _Nombre = new Field("TablasParametricasAs400.Nombre", DbType.String, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "Nombre", false, false, false, false, false, false);
        /// <summary>
        /// The two date columns use DbType.Date here, while the other requests declare FechaBaja as
        /// DbType.DateTime.
        /// </summary>
        private Field _FechaCreacion = new Field("TablasParametricasAs400.FechaCreacion", DbType.Date, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "FechaCreacion", false, false, false, false, false, false);
        private Field _FechaModificacion = new Field("TablasParametricasAs400.FechaModificacion", DbType.Date, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "FechaModificacion", false, false, false, false, false, false);
        private Field _UsuarioModificacion = new Field("TablasParametricasAs400.UsuarioModificacion", DbType.String, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "UsuarioModificacion", false, false, false, false, false, false);
        private Field _Baja = new Field("TablasParametricasAs400.Baja", DbType.Int32, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "Baja", false, false, false, false, false, false);
        private Field _Equivalencia = new Field("TablasParametricasAs400.Equivalencia", DbType.String, Shared.Tipos.TipoTablaBD.TablasParametricasAs400, "Equivalencia", false, false, false, false, false, false);

        // CONSTRUCTORA
        public EntTablasParametricasAs400Request()
        {
        }

        // PROPIEDADES
        [DataMember]
        public Field CodigoTabla
        {
            get { return this._CodigoTabla; }
            set { this._CodigoTabla = value; }
        }

        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 50 characters. UsuarioModificacion allows 100 and
        /// Equivalencia 250, and these three are the only validated properties in the request.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(50)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// None of the date, code or Baja properties carries a validator.
        /// </summary>
        [DataMember]
        public Field FechaCreacion
        {
            get { return this._FechaCreacion; }
            set { this._FechaCreacion = value; }
        }

        [DataMember]
        public Field FechaModificacion
        {
            get { return this._FechaModificacion; }
            set { this._FechaModificacion = value; }
        }

        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(100)]
        public Field UsuarioModificacion
        {
            get { return this._UsuarioModificacion; }
            set { this._UsuarioModificacion = value; }
        }

        [DataMember]
        public Field Baja
        {
            get { return this._Baja; }
            set { this._Baja = value; }
        }

        /// <summary>
        /// Equivalencia has the widest limit in the file, at 250 characters.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(250)]
        public Field Equivalencia
        {
            get { return this._Equivalencia; }
            set { this._Equivalencia = value; }
        }

    }

}
