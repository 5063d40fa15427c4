/*
 * Describes a row of table DGTCUENTA for the GenericModel machinery. Each Field wraps one column
 * with its DbType, owning table and label, and the public properties expose those Fields together
 * with validation attributes and [DataMember] markers. The parameterless constructor adds a join
 * to DGTPROCED so that the procedencia name (PRONOMBRE) can be read next to the account's
 * CUECODPRO. Two lists carry procedencia and company account entries. Serialization is handed to
 * the base class helpers Serialize and SetSerializedValues.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using System.Data;
using Shared.BusinessLogic;
using Generic.Validation;
namespace Shared.BusinessLogic.Nacional.Contabilidad
{

    /// <summary>
    /// Entidad de la Tabla de Entidades
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCuentaRequest : GenericModel
    {
        public EntCuentaRequest()
        {
            // Joins on DGTCUENTA.CUECODPRO = DGTPROCED.PROCODIGO, with both sides written as
            // table-qualified strings. It is declared as a left outer join. If the query is
            // emitted as SQL does it, an account whose CUECODPRO has no match in DGTPROCED is
            // still returned, with Procedencia left empty.
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCUENTA, "CUECODPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation r = new Relation ( TipoTablaBD.DGTCUENTA, Shared.Tipos.TipoTablaBD.DGTPROCED , RelationType.LeftOuterJoin , conditions );
            this.RelationList.Add(r);
        }
        /// <summary>
        /// This deserialization constructor does not chain to the parameterless one, so it adds no
        /// relation itself. The field initialisers still run first, and SetSerializedValues then
        /// fills this instance from info.
        /// </summary>
        protected EntCuentaRequest ( SerializationInfo info , StreamingContext context)
        {
            this.SetSerializedValues(info , this); 
        }
        #region Campos de la Tabla

        private Field _Codigo = new Field("CUECODIGO", DbType.Double,TipoTablaBD.DGTCUENTA, "Código", true, true, true,true,false,false );
        private Field _Descripcion = new Field ( "CUEDESCRI", System.Data.DbType.String, TipoTablaBD.DGTCUENTA, "Descripción", false, false, false, true );
        private Field _Numero = new Field ( "CUENUMERO", System.Data.DbType.String, TipoTablaBD.DGTCUENTA, "Número", false, false, false, true );
        private Field _CodigoProcedencia = new Field("CUECODPRO", DbType.Int32, TipoTablaBD.DGTCUENTA, "Código Procedencia", false, false, false, true,null,TipoBusqueda.Procedencia );
        /// <summary>
        /// This Field belongs to DGTPROCED, not DGTCUENTA, so its value is only available through
        /// the join registered in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false );
        private List<EntCuentaProcedenciaRequest> _CuentasProcedencia = new List<EntCuentaProcedenciaRequest>();
        private List<EntCuentaEmpresaRequest> _CuentasEmpresa = new List<EntCuentaEmpresaRequest>();
        private bool _Multiseleccion = false;

        #endregion
        #region Propiedades de la Tabla
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Marked with a required check and a length limit of 100 characters.
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        [DataMember()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [RequiredFieldValidator()]
        [StringLengthValidator(20)]
        [DataMember()]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember()]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember()]
        public List<EntCuentaProcedenciaRequest> CuentasProcedencia
        {
            get { return _CuentasProcedencia; }
            set { _CuentasProcedencia = value; }
        }
        
        [DataMember()]
        public List<EntCuentaEmpresaRequest> CuentasEmpresa
        {
            get { return _CuentasEmpresa; }
            set { _CuentasEmpresa = value; }
        }
        /// <summary>
        /// This property has no [DataMember], so DataContractSerializer leaves it out under
        /// [DataContract], and a deserialized instance has it as false.
        /// </summary>
        public bool Multiseleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
        #endregion

        #region Miembros de ISerializable
        /// <summary>
        /// The demand requires callers to hold SerializationFormatter permission under code access
        /// security. The actual writing is left to the base Serialize, which is given this
        /// instance.
        /// </summary>
        [SecurityPermissionAttribute( SecurityAction.Demand, SerializationFormatter = true ) ] 
        public override void GetObjectData ( SerializationInfo info , StreamingContext context )
        {
            this.Serialize( info , this);
        }
        #endregion

        #region Métodos de Acceso a Miembros
        /// <summary>
        /// Cast de un objeto genérico a un objeto del Tipo Actual
        /// </summary>
        /// <param name="o">Objeto a convertir</param>
        public new EntCuentaRequest CastBaseType(GenericModel o)
        {
            // A plain cast: null returns null, and any other GenericModel subtype throws
            // InvalidCastException. The new modifier hides the base member, so which method runs
            // depends on the static type of the reference.
            return (EntCuentaRequest)o;
        }
        /// <summary>
        /// Cast del objeto Tipo actual a Objeto Genérico
        /// </summary>
        /// <param name="o">Objeto</param>
        public new GenericModel CastToBaseType(EntCuentaRequest o)
        {
            // An implicit upcast that returns the same object, not a copy.
            return o;
        }
        #endregion
    }
}
