/*
 * Two GenericModel query models describe the extra holders of an asset and the catalogue of
 * holding types. Each property wraps a Field that gives a column expression, a DbType, a table
 * enum value and a label. Attributes on the properties add length or numeric checks.
 * EntTitularesAdicionalesDORNETECSolvenciaRequest joins its holders table to the holding-type
 * table in its constructor, and its DescTipoTitularidad field reads the type description through
 * that join. EntTipoTitularidadDORNETECSolvenciaRequest models the type table itself, with column
 * bindings, and switches off the base file and audit flags.
 */
namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using Generic;
    using Generic.Labeling;
    using Generic.Validation;
    using Shared;
    using Shared.Tipos;
    using Generic.ModeledBusiness;

    [DataContract]
    [Serializable]
    public class EntTitularesAdicionalesDORNETECSolvenciaRequest : GenericModel
    {
        /// <summary>
        /// ID is the only Field in this class built with its first four boolean arguments set to
        /// true. Field interprets those unnamed flags, so change them only with that class in view.
        /// </summary>
        Field _ID = new Field("ID", DbType.Int32, TipoTablaBD.BBVATITULARESADICIONALES, "Id", true, true, true, true, false, false);
        Field _IDBIEN = new Field("IDBIEN", DbType.Int32, TipoTablaBD.BBVATITULARESADICIONALES, "Id Bien", false, false, false, false, false, false);
        Field _IDFISCALCLIENTE = new Field("IDFISCALCLIENTE", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "Id Fiscal Cliente", false, false, false, false, false, false);
        Field _NOMBRERAZONSOCIALCLIENTE = new Field("NOMBRERAZONSOCIALCLIENTE", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "Razón social", false, false, false, false, false, false);
        Field _APELLIDO1CLIENTE = new Field("APELLIDO1CLIENTE", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "Apellido 1", false, false, false, false, false, false);
        Field _APELLIDO2CLIENTE = new Field("APELLIDO2CLIENTE", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "Apellido 2", false, false, false, false, false, false);
        Field _PORCENTAJETITULARIDAD = new Field("PORCENTAJETITULARIDAD", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "% Titularidad", false, false, false, false, false, false);
        Field _TIPOTITULARIDAD = new Field("TIPOTITULARIDAD", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "Tipo Titularidad", false, false, false, false, false, false);
        Field _BIENESGANANCIALES = new Field("BIENESGANANCIALES", DbType.String, TipoTablaBD.BBVATITULARESADICIONALES, "Bienes Gananciales", false, false, false, false, false, false);
        /// <summary>
        /// This integer code is kept apart from the four-character TIPOTITULARIDAD text, and the
        /// constructor's join uses that text, not this code.
        /// </summary>
        Field _CODIGOTITPOTITULARIDAD = new Field("CODIGOTITPOTITULARIDAD", DbType.Int32, TipoTablaBD.BBVATITULARESADICIONALES, "Id Tipo titularidad", false, false, false, false, false, false);
        /// <summary>
        /// The column text is a table-qualified expression with an alias, not a bare column. It
        /// names the type table, so it relies on the constructor's join to bring that table into
        /// the query, and the result column comes back as DescTipoTitularidad.
        /// </summary>
        Field _DescTipoTitularidad = new Field("BBVATIPOTITULARIDAD.DESCRIPCION AS DescTipoTitularidad", DbType.String, TipoTablaBD.BBVATIPOTITULARIDAD, "Desc Tipo Titularidad", false, false, false, false, false, false);

        public EntTitularesAdicionalesDORNETECSolvenciaRequest()
            : base()
        {
            // Builds one join condition that equates TIPOTITULARIDAD on the holders table with
            // CODIGO on the type table. string.Format renders each enum value by its name, so each
            // side reads as table name, dot, column name.
            List<Condition> condiciones = new List<Condition>();
            condiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.BBVATITULARESADICIONALES, "TIPOTITULARIDAD"), string.Format("{0}.{1}", TipoTablaBD.BBVATIPOTITULARIDAD, "CODIGO")));
            Relation relacion = new Relation(TipoTablaBD.BBVATITULARESADICIONALES, TipoTablaBD.BBVATIPOTITULARIDAD, RelationType.Join, condiciones);
            this.RelationList.Add(relacion);
        }

        /// <summary>
        /// Campo Identificador Unico
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field IDBIEN
        {
            get { return this._IDBIEN; }
            set { this._IDBIEN = value; }
        }

        [DataMember]
        [StringLengthValidator(25)]
        public Field IDFISCALCLIENTE
        {
            get { return _IDFISCALCLIENTE; }
            set { _IDFISCALCLIENTE = value; }
        }

        [DataMember]
        [StringLengthValidator(75)]
        public Field NOMBRERAZONSOCIALCLIENTE
        {
            get { return _NOMBRERAZONSOCIALCLIENTE; }
            set { _NOMBRERAZONSOCIALCLIENTE = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field APELLIDO1CLIENTE
        {
            get { return _APELLIDO1CLIENTE; }
            set { _APELLIDO1CLIENTE = value; }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field APELLIDO2CLIENTE
        {
            get { return _APELLIDO2CLIENTE; }
            set { _APELLIDO2CLIENTE = value; }
        }

        [DataMember]
        [StringLengthValidator(11)]
        public Field PORCENTAJETITULARIDAD
        {
            get { return _PORCENTAJETITULARIDAD; }
            set { _PORCENTAJETITULARIDAD = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field TIPOTITULARIDAD
        {
            get { return _TIPOTITULARIDAD; }
            set { _TIPOTITULARIDAD = value; }
        }

        [DataMember]
        [StringLengthValidator(1)]
        public Field BIENESGANANCIALES
        {
            get { return _BIENESGANANCIALES; }
            set { _BIENESGANANCIALES = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOTITPOTITULARIDAD
        {
            get { return _CODIGOTITPOTITULARIDAD; }
            set { _CODIGOTITPOTITULARIDAD = value; }
        }

        [DataMember]
        public Field DescTipoTitularidad
        {
            get { return _DescTipoTitularidad; }
            set { _DescTipoTitularidad = value; }
        }

    }
    [DataContract]
    [Serializable]
    public class EntTipoTitularidadDORNETECSolvenciaRequest : GenericModel
    {
        Field _CODIGO = new Field("CODIGO", DbType.String, TipoTablaBD.BBVATIPOTITULARIDAD, "CODIGO", true, true, true, true, false, false);
        Field _DESCRIPCION = new Field("DESCRIPCION", DbType.String, TipoTablaBD.BBVATIPOTITULARIDAD, "DESCRIPCION", false, false, false, false, false, false);

        /// <summary>
        /// Unlike the holders model, this one adds no relation, so it reads only its own table. It
        /// also clears the inherited HasFiles and Auditar flags, which the holders model leaves at
        /// the base defaults.
        /// </summary>
        public EntTipoTitularidadDORNETECSolvenciaRequest()
            : base()
        {
            HasFiles = false;
            Auditar = false;
        }

        /// <summary>
        /// The attribute ties the property to a result column by name. Both properties here use the
        /// same text as their Field column, so the two must change together.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODIGO")]
        public Field CODIGO
        {
            get { return _CODIGO; }
            set { _CODIGO = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DESCRIPCION")]
        public Field DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
    }
}
