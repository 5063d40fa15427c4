/*
 * Describes the INTPROIVA columns as Field objects with the validators each must pass. The
 * constructor registers two left joins on the inherited RelationList. One adds the proveedor name
 * from INTPROVEE and the other adds the comunidad autónoma name from INTCOMAUT. After that, the
 * fields refer to columns of all three tables. EntProveedorIVAModel uses the same column names.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Proveedores
{
    [DataContract()]
    [Serializable()]
    public class EntProveedorIVARequest : GenericModel
    {
        #region Constructor

        /// <summary>
        /// Builds qualified names with string.Format("{0}.{1}") instead of concatenation, giving
        /// the same table.column form, e.g. INTPROIVA.PRICODPRV. The second join gets a fresh list
        /// assigned to the same variable, while the first Relation was built with the earlier list.
        /// </summary>
        public EntProveedorIVARequest()
        {
            List<Condition> condicion = new List<Condition>();
            condicion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTPROIVA, "PRICODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation Entorno = new Relation(TipoTablaBD.INTPROIVA, TipoTablaBD.INTPROVEE, RelationType.LeftJoin, condicion);
            this.RelationList.Add(Entorno);

            condicion = new List<Condition>();
            condicion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTPROIVA, "PRICODCAU"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation Entorno1 = new Relation(TipoTablaBD.INTPROIVA, TipoTablaBD.INTCOMAUT, RelationType.LeftJoin, condicion);
            this.RelationList.Add(Entorno1);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Uses the eight-argument Field constructor, not the ten-argument form of the billing
        /// requests. Its first three boolean arguments are true, unlike every other field here.
        /// </summary>
        private Field _Codigo = new Field("PRICODIGO", System.Data.DbType.Int32, TipoTablaBD.INTPROIVA, "Código", true, true, true, true);
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        #region CodigoProveedor

        /// <summary>
        /// Required and numeric; the first relation matches it against INTPROVEE.PRVCODIGO.
        /// </summary>
        private Field _CodigoProveedor = new Field("PRICODPRV", System.Data.DbType.Int32, TipoTablaBD.INTPROIVA, "Código Proveedor", false, false, false, true);
        [DataMember(), RequiredFieldValidator, IsNumericValidator]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        #endregion
        #region Proveedor

        /// <summary>
        /// Name from INTPROVEE, limited to 100 by StringLengthValidator.
        /// </summary>
        private Field _Proveedor = new Field("PRVNOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false);
        [DataMember(), StringLengthValidator(100)]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        #endregion

        #region CodigoCCAA

        /// <summary>
        /// Required numeric key that the second relation matches against INTCOMAUT.CAUCODIGO.
        /// </summary>
        private Field _CodigoCCAA = new Field("PRICODCAU", System.Data.DbType.Int32, TipoTablaBD.INTPROIVA, "Código Comunidad Autónoma", false, false, false, true);
        [DataMember(), RequiredFieldValidator, IsNumericValidator]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        #endregion
        #region ComunidadAutonoma
        /// <summary>
        /// Allows 250 characters, the widest StringLengthValidator among these request classes.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", System.Data.DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false);
        [DataMember(), StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        #endregion
        #region IVA

        /// <summary>
        /// Decimal that is required, numeric and bounded by RangeValidator(0, 100), the only range
        /// rule in these classes.
        /// </summary>
        private Field _IVA = new Field("PRIVALIVA", System.Data.DbType.Decimal, TipoTablaBD.INTPROIVA, "IVA", false, false, false, true);
        [DataMember(), RequiredFieldValidator, IsNumericValidator, RangeValidator(0, 100)]
        public Field IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }

        #endregion
        #region VigenciaDesde

        /// <summary>
        /// Start of validity, required and checked by DateFormatValidator.
        /// </summary>
        private Field _VigenciaDesde = new Field("PRIVIGDES", System.Data.DbType.DateTime, TipoTablaBD.INTPROIVA, "Vigencia Desde", false, false, false, true);
        [DataMember(), RequiredFieldValidator, DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }


        #endregion
        #region VigenciaHasta

        /// <summary>
        /// End of validity. It gets the same date format check but is the only date here without
        /// RequiredFieldValidator, and its fourth boolean argument is false where VigenciaDesde's
        /// is true.
        /// </summary>
        private Field _VigenciaHasta = new Field("PRIVIGHAS", System.Data.DbType.DateTime, TipoTablaBD.INTPROIVA, "Vigencia Hasta", false, false, false, false);
        [DataMember(), DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }


        #endregion
        #endregion
    }
}
