/*
 * Describes one row of the DGTXRTLIM table to the GenericModel layer. Each private Field names a
 * column, its DbType and its owning table. The public properties expose those Fields with
 * validation attributes. The language constructor registers how DGTXRTLIM relates to INTEMPRES and
 * DGTPROCED, which is where the Empresa and Procedencia name columns come from. Both public
 * constructors end in the language constructor, while the protected serialization constructor and
 * GetObjectData pass state to the base class's SetSerializedValues and Serialize helpers.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;
using Shared.Utiles;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [Serializable]
    [DataContract]
    public class EntLimiteXRTRequest : GenericModel
    {

        /// <summary>
        /// Chains to the language constructor with TipoIdioma.Espanol, so an instance built without
        /// arguments still has both relations registered.
        /// </summary>
        public EntLimiteXRTRequest ()
            : this (TipoIdioma.Espanol)
        {
        }
        
        /// <summary>
        /// The Field initializers run before the body of the language constructor, so every
        /// descriptor exists by the time relations are added. Codigo is the only descriptor here
        /// whose four leading boolean arguments are all true.
        /// </summary>
        private Field _Codigo = new Field("XLICODIGO", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Código", true, true, true, true, false, false);
        /// <summary>
        /// CodigoEmpresa and CodigoProcedencia use the overload that ends with null and a
        /// TipoBusqueda value (Empresa and Procedencia respectively) instead of two false flags.
        /// </summary>
        private Field _CodigoEmpresa = new Field("XLICODEMP", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Código Empresa", false, false, false, true, null, TipoBusqueda.Empresa);
        private Field _CodigoProcedencia = new Field("XLICODPRO", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        
        /// <summary>
        /// Empresa and Procedencia belong to INTEMPRES and DGTPROCED rather than DGTXRTLIM, so
        /// their values depend on the relations added in the language constructor.
        /// </summary>
        private Field _Empresa = new Field("EmpNombre", DbType.String, TipoTablaBD.INTEMPRES.ToString(), "Empresa", false, false, false, false, false, false);
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED.ToString(), "Procedencia", false, false, false, false, false, false);
        
        /// <summary>
        /// CodigoConcepto, CodigoTipo and CodigoSubTipo are Int32 columns whose properties below
        /// carry length validators of 4 rather than IsNumericValidator.
        /// </summary>
        private Field _CodigoConcepto = new Field("XLICODCON", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Concepto", false, false, false, false, false, false);
        private Field _CodigoTipo = new Field("XLICODTIP", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Código del Tipo", false, false, false, false, false, false);
        private Field _CodigoSubTipo = new Field("XLICODSTI", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Código del Subtipo", false, false, false, false, false, false);
        private Field _Norma = new Field("XLI_NORMA", DbType.String, TipoTablaBD.DGTXRTLIM.ToString(), "Norma", false, false, false, false, false, false);
        private Field _FiltroConProvision = new Field("XLIFILCPV", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Filtro Con Provisión", false, false, false, false, false, false);
        private Field _ImporteConProvision = new Field("XLIIMPCPV", DbType.Decimal, TipoTablaBD.DGTXRTLIM.ToString(), "Importe Con Provisión", false, false, false, false, false, false);
        private Field _FiltroSinProvision = new Field("XLIFILSPV", DbType.Int32, TipoTablaBD.DGTXRTLIM.ToString(), "Filtro Sin Provisión", false, false, false, false, false, false);
        private Field _ImporteSinProvision = new Field("XLIIMPSPV", DbType.Decimal, TipoTablaBD.DGTXRTLIM.ToString(), "Importe Sin Provisión", false, false, false, false, false, false);
        private Field _Observaciones = new Field("XLIOBSERV", DbType.String, TipoTablaBD.DGTXRTLIM.ToString(), "Observaciones", false, false, false, false, false, false);
        
        public EntLimiteXRTRequest (TipoIdioma pIdioma)
        {
            string IdiomaDB = UtilesIdioma.GetCodigoIdiomaDB(pIdioma);
            List<Condition> RelacionEmpresa = new List<Condition>();
            // The Condition pairs two "TABLE.COLUMN" strings built with string.Format, here
            // "DGTXRTLIM.XLICODEMP" against "INTEMPRES.EmpCodigo". The table part is the enum
            // member name produced by ToString, so renaming a TipoTablaBD member changes this
            // text.
            RelacionEmpresa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTXRTLIM.ToString(), "XLICODEMP"), string.Format("{0}.{1}", TipoTablaBD.INTEMPRES.ToString(), "EmpCodigo")));
            // This is an inner relation. With SQL inner-join semantics, a limit whose XLICODEMP
            // matches no company would not appear in joined results.
            Relation REmpresa = new Relation(TipoTablaBD.DGTXRTLIM.ToString(), TipoTablaBD.INTEMPRES.ToString(), RelationType.inner, RelacionEmpresa);
            this.RelationList.Add(REmpresa);
        
            List<Condition> RelacionProcedencia = new List<Condition>();
            RelacionProcedencia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTXRTLIM.ToString(), "XLICODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED.ToString(), "PROCODIGO")));
            // The procedence relation is left rather than inner. Limits whose XLICODPRO finds no
            // row in DGTPROCED are kept, just without a Procedencia value.
            Relation RProcedencia = new Relation(TipoTablaBD.DGTXRTLIM.ToString(), TipoTablaBD.DGTPROCED.ToString(), RelationType.left, RelacionProcedencia);
            this.RelationList.Add(RProcedencia);
        }
        
        /// <summary>
        /// Used when deserializing through ISerializable. It does not chain to the language
        /// constructor, so the two relations are not added on this path. The Field initializers
        /// still run before SetSerializedValues receives info and this instance.
        /// </summary>
        protected EntLimiteXRTRequest (SerializationInfo info, StreamingContext context) 
        {
            this.SetSerializedValues(info, this);
        }
        
        /// <summary>
        /// Codigo carries no validator at all. CodigoEmpresa, CodigoProcedencia and CodigoConcepto
        /// are the three required properties.
        /// </summary>
        [DataMember ()]
        public Field Codigo {
            get {
                return _Codigo;
            }
            set {
                _Codigo = value;
            }
        }
        
        [DataMember ()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpresa {
            get {
                return _CodigoEmpresa;
            }
            set {
                _CodigoEmpresa = value;
            }
        }
        
        [DataMember ()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia {
            get {
                return _CodigoProcedencia;
            }
            set {
                _CodigoProcedencia = value;
            }
        }
        
        /// <summary>
        /// The length limits of 50 and 100 on Empresa and Procedencia apply to names read from the
        /// joined tables, not to DGTXRTLIM columns.
        /// </summary>
        [DataMember ()]
        [StringLengthValidator(50)]
        public Field Empresa {
            get {
                return _Empresa;
            }
            set {
                _Empresa = value;
            }
        }
        
        [DataMember ()]
        [StringLengthValidator(100)]
        public Field Procedencia {
            get {
                return _Procedencia;
            }
            set {
                _Procedencia = value;
            }
        }
        
        /// <summary>
        /// CodigoConcepto is required and checked by a length validator of 4. CodigoTipo and
        /// CodigoSubTipo below follow the same length pattern but are optional.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field CodigoConcepto
        {
            get
            {
                return _CodigoConcepto;
            }
            set
            {
                _CodigoConcepto = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodigoTipo
        {
            get
            {
                return _CodigoTipo;
            }
            set
            {
                _CodigoTipo = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodigoSubTipo
        {
            get
            {
                return _CodigoSubTipo;
            }
            set
            {
                _CodigoSubTipo = value;
            }
        }

        /// <summary>
        /// Norma is a string column with a length validator of 3.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(3)]
        public Field Norma
        {
            get
            {
                return _Norma;
            }
            set
            {
                _Norma = value;
            }
        }

        /// <summary>
        /// The two filters and two amounts carry only IsNumericValidator, so they are optional. The
        /// filters map to Int32 columns and the amounts to Decimal ones.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        public Field FiltroConProvision
        {
            get
            {
                return _FiltroConProvision;
            }
            set
            {
                _FiltroConProvision = value;
            }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field ImporteConProvision
        {
            get
            {
                return _ImporteConProvision;
            }
            set
            {
                _ImporteConProvision = value;
            }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field FiltroSinProvision
        {
            get
            {
                return _FiltroSinProvision;
            }
            set
            {
                _FiltroSinProvision = value;
            }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field ImporteSinProvision
        {
            get
            {
                return _ImporteSinProvision;
            }
            set
            {
                _ImporteSinProvision = value;
            }
        }

        /// <summary>
        /// Observaciones has the largest length limit here, 200.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(200)]
        public Field Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                _Observaciones = value;
            }
        }
        
        #region ISerializable
        
        /// <summary>
        /// The SecurityPermission demand with SerializationFormatter=true makes code-access
        /// security check callers for serialization-formatter permission before Serialize runs.
        /// This is the writing half paired with the protected constructor.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            this.Serialize(info, this);
        }
        
        #endregion

        #region BaseType
        
        /// <summary>
        /// A plain C# downcast. A GenericModel that is not an EntLimiteXRTRequest throws
        /// InvalidCastException, and null comes back as null.
        /// </summary>
        public EntLimiteXRTRequest CastBaseType(GenericModel o)
        {
            return ((EntLimiteXRTRequest)(o));
        }
        
        /// <summary>
        /// An upcast that always succeeds; null stays null.
        /// </summary>
        public GenericModel CastToBaseType(EntLimiteXRTRequest o)
        {
            return ((GenericModel)(o));
        }
        
        #endregion
    }
}
