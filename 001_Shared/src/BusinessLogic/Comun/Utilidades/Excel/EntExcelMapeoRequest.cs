/*
 * Model of one row of an Excel column mapping. Each Field pairs a column with a DbType, its table
 * in TipoTablaBD and a display label, and the validation attributes on the properties set required
 * values, string lengths and a 0 to 1 range. The constructor registers a left Relation from
 * UTIEXCMAP to UTIEXCCFG on the inherited RelationList, joining EXMAPCFG to EXCFGCOD. Because of
 * that relation, the two fields tagged UTIEXCCFG belong to the related configuration table, while
 * all the others belong to the mapping table.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [Serializable]
    [DataContract()]
    public class EntExcelMapeoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with all four flags true, and every other UTIEXCMAP field
        /// passes false in the first three flag positions.
        /// </summary>
        private Field _Codigo = new Field("EXMAPCOD", DbType.Int32, TipoTablaBD.UTIEXCMAP, "Código", true, true, true, true);

        private Field _CodigoConfiguracion = new Field("EXMAPCFG", DbType.Int32, TipoTablaBD.UTIEXCMAP, "Código Configuración", false, false, false, true);

        /// <summary>
        /// The column index is typed DbType.String rather than a number, so its value is text.
        /// </summary>
        private Field _Columna = new Field("EXMAPCOLIDX", DbType.String, TipoTablaBD.UTIEXCMAP, "Columna Indice", false, false, false, true);

        private Field _NombreColumna = new Field("EXMAPCOLNOM", DbType.String, TipoTablaBD.UTIEXCMAP, "Columna Nombre", false, false, false, false);

        private Field _Propiedad = new Field("EXMAPPROP", DbType.String, TipoTablaBD.UTIEXCMAP, "Propiedad", false, false, false, true);

        /// <summary>
        /// Combined with the RangeValidator(0, 1) on ClaveAjena, this Int16 is left with only two
        /// allowed values, 0 and 1.
        /// </summary>
        private Field _ClaveAjena = new Field("EXMAPFKEY", DbType.Int16, TipoTablaBD.UTIEXCMAP, "Es clave ajena", false, false, false, true);

        private Field _Request = new Field("EXMAPREQ", DbType.String, TipoTablaBD.UTIEXCMAP, "Tipo Request", false, false, false, false);

        private Field _Model = new Field("EXMAPMOD", DbType.String, TipoTablaBD.UTIEXCMAP, "Tipo Model", false, false, false, false);

        private Field _BAL = new Field("EXMAPBAL", DbType.String, TipoTablaBD.UTIEXCMAP, "Tipo BAL", false, false, false, false);

        private Field _PropiedadAjena = new Field("EXMAPFKPROP", DbType.String, TipoTablaBD.UTIEXCMAP, "Propiedad Ajena", false, false, false, false);

        private Field _FuncGet = new Field("EXMAPFGET", DbType.String, TipoTablaBD.UTIEXCMAP, "Función Obtención", false, false, false, false);

        private Field _CodigoConfiguracionPadre = new Field("EXMAPEXTCFG", DbType.Int32, TipoTablaBD.UTIEXCMAP, "Configuración padre", false, false, false, false);

        /// <summary>
        /// The two UTIEXCCFG fields use an overload with two extra false arguments, and their
        /// properties carry no validator attributes.
        /// </summary>
        private Field _Configuracion = new Field("EXCFGNOM", DbType.String, TipoTablaBD.UTIEXCCFG, "Configuración", false, false, false, false, false, false);

        private Field _ParentRequest = new Field("EXCFGREQ", DbType.String, TipoTablaBD.UTIEXCCFG, "Parent Request", false, false, false, false, false, false);

        /// <summary>
        /// Builds one Condition whose sides are table-dot-column texts made with string.Format:
        /// TipoTablaBD.UTIEXCMAP plus EXMAPCFG on one side, and TipoTablaBD.UTIEXCCFG plus EXCFGCOD
        /// on the other. It wraps that Condition in a left Relation from UTIEXCMAP to UTIEXCCFG and
        /// appends it once per new instance.
        /// </summary>
        public EntExcelMapeoRequest()
        {
            var condicion = new List<Condition>();

            condicion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UTIEXCMAP, "EXMAPCFG"), string.Format("{0}.{1}", TipoTablaBD.UTIEXCCFG, "EXCFGCOD")));

            var relacion = new Relation(TipoTablaBD.UTIEXCMAP, TipoTablaBD.UTIEXCCFG, RelationType.left, condicion);

            this.RelationList.Add(relacion);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// CodigoConfiguracion is required, and its column EXMAPCFG is the one the constructor's
        /// condition joins on.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        public Field CodigoConfiguracion
        {
            get { return this._CodigoConfiguracion; }
            set { this._CodigoConfiguracion = value; }
        }

        [DataMember()]
        public Field Configuracion
        {
            get { return this._Configuracion; }
            set { this._Configuracion = value; }
        }

        [DataMember()]
        public Field Columna
        {
            get { return this._Columna; }
            set { this._Columna = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field NombreColumna
        {
            get { return this._NombreColumna; }
            set { this._NombreColumna = value; }
        }

        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(500)]
        public Field Propiedad
        {
            get { return this._Propiedad; }
            set { this._Propiedad = value; }
        }

        [DataMember()]
        [RequiredFieldValidator]
        [RangeValidator(0, 1)]
        public Field ClaveAjena
        {
            get { return this._ClaveAjena; }
            set { this._ClaveAjena = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Request
        {
            get { return this._Request; }
            set { this._Request = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Model
        {
            get { return this._Model; }
            set { this._Model = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field BAL
        {
            get { return this._BAL; }
            set { this._BAL = value; }
        }

        /// <summary>
        /// PropiedadAjena allows 500 characters, the same as Propiedad, while the type names
        /// Request, Model and BAL allow only 100.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(500)]
        public Field PropiedadAjena
        {
            get { return this._PropiedadAjena; }
            set { this._PropiedadAjena = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field FuncGet
        {
            get { return this._FuncGet; }
            set { this._FuncGet = value; }
        }

        [DataMember()]
        public Field ParentRequest
        {
            get { return this._ParentRequest; }
            set { this._ParentRequest = value; }
        }

        /// <summary>
        /// CodigoConfiguracionPadre is an unvalidated Int32 column of UTIEXCMAP, and the
        /// constructor adds no relation for it.
        /// </summary>
        [DataMember()]
        public Field CodigoConfiguracionPadre
        {
            get { return this._CodigoConfiguracionPadre; }
            set { this._CodigoConfiguracionPadre = value; }
        }

    }
}
