/*
 * Describes note types to GenericModel as six Fields: five on DGTTIPNOT and NombreProveedor on
 * INTPROVEE. Validator attributes mark which inputs are required and how they are checked. The
 * constructor adds a LEFT relation that connects DGTTIPNOT.TINCODPRV to INTPROVEE.PRVCODIGO, the
 * link between a note type and the table that NombreProveedor's column names.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Generic;
using Shared;
using Shared.BusinessLogic;
using Shared.Tipos;
using Generic.ModeledBusiness;
using System.ComponentModel.DataAnnotations;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    [DataContract]
    public class EntTipoNotaRegistralRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with its first four flags true, and it carries no
        /// validator attributes.
        /// </summary>
        private Field _Codigo = new Field("TINCODIGO", DbType.Int32, TipoTablaBD.DGTTIPNOT, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("TINNOMBRE", DbType.String, TipoTablaBD.DGTTIPNOT, "Nombre", false, false, false, false);
        private Field _CodigoProveedor = new Field("TINCODPRV", DbType.Int32, TipoTablaBD.DGTTIPNOT, "Código Proveedor", false, false, false, true, false, false);
        private Field _Urgente = new Field("TINURGENT", DbType.Int16, TipoTablaBD.DGTTIPNOT, "Urgente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);
        private Field _ExtraerDatos = new Field("TINEXTDAT", DbType.Int16, TipoTablaBD.DGTTIPNOT, "Extraer Datos", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);
        private Field _NombreProveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Nombre Proveedor", false, false, false, false);


        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre is required and limited by StringLengthValidator(50).
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// CodigoProveedor holds the value that the constructor's relation matches against
        /// INTPROVEE.PRVCODIGO. It must be present and numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// Urgente and ExtraerDatos are declared DbType.Int16 with TipoSiNo attached, and both must
        /// be present and numeric.
        /// </summary>
        [DataMember]                
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ExtraerDatos
        {
            get { return _ExtraerDatos; }
            set { _ExtraerDatos = value; }
        }

        [DataMember]
        public Field NombreProveedor
        {
            get { return _NombreProveedor; }
            set { _NombreProveedor = value; }
        }

        #endregion

        /// <summary>
        /// The condition qualifies each column by its table as TipoTablaBD value plus "." plus
        /// column name. Its two sides are provider code in DGTTIPNOT and PRVCODIGO in INTPROVEE.
        /// RelationList comes from GenericModel and must already exist when this body runs.
        /// </summary>
        public EntTipoNotaRegistralRequest()
        {
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.DGTTIPNOT + ".TINCODPRV", TipoTablaBD.INTPROVEE + ".PRVCODIGO"));
            // The relation type is RelationType.LEFT, from DGTTIPNOT toward INTPROVEE.
            Relation relation = new Relation(TipoTablaBD.DGTTIPNOT, TipoTablaBD.INTPROVEE, RelationType.LEFT, conditionList);
            this.RelationList.Add(relation);
        }

    }
}
