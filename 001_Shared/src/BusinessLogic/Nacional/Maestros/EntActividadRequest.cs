/*
 * Describes activities stored in DGTACTIVI to the GenericModel layer as a set of Field
 * descriptors. Each descriptor names a column, DbType and table, behind properties whose validator
 * attributes state what a valid request needs. The constructor registers three inner relations
 * from DGTACTIVI to INTEMPRES, DGTPROCED and DGTDOCUMT, which supply the Empresa, Procedencia and
 * DescripcionDocumento name Fields. EntActividadModel mirrors these properties by name.
 * ActividadUsuario holds child requests rather than a column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Shared.Utiles;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntActividadRequest : GenericModel
    {
        #region Properties
        /// <summary>
        /// Codigo is the only Field here whose four leading boolean arguments are all true. It is
        /// validated as numeric but, like the three linked codes below, not required.
        /// </summary>
        private Field _Codigo = new Field("ACTCODIGO", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Código", true, true, true, true, false, false);
        
        [DataMember()]
        [IsNumericValidator]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }
        
        /// <summary>
        /// CodigoAnterior, CodigoSiguienteOK and CodigoSiguienteKO are optional Int32 columns of
        /// DGTACTIVI checked only for being numeric. The combined attribute syntax on
        /// CodigoAnterior has the same effect as separate attributes.
        /// </summary>
        private Field _CodigoAnterior = new Field("ACTCODANT", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Código Anterior", false, false, false, false, false, false);
        
        [DataMember(), IsNumericValidator()]
        public Field CodigoAnterior
        {
            get
            {
                return _CodigoAnterior;
            }
            set
            {
                _CodigoAnterior = value;
            }
        }
        
        private Field _CodigoSiguienteOK = new Field("ACTCODSIG", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Código Siguiente OK", false, false, false, false, false, false);
        
        [DataMember()]
        [IsNumericValidator]
        public Field CodigoSiguienteOK
        {
            get
            {
                return _CodigoSiguienteOK;
            }
            set
            {
                _CodigoSiguienteOK = value;
            }
        }
        
        private Field _CodigoSiguienteKO = new Field("ACTCODSKO", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Código Siguiente KO", false, false, false, false, false, false);
        
        
        [DataMember()]
        [IsNumericValidator]
        public Field CodigoSiguienteKO
        {
            get
            {
                return _CodigoSiguienteKO;
            }
            set
            {
                _CodigoSiguienteKO = value;
            }
        }
        
        /// <summary>
        /// This column is both a required value and the left side of the inner relation to
        /// INTEMPRES built in the constructor. The trailing null and TipoBusqueda.Empresa arguments
        /// follow the same pattern as CodigoProcedencia.
        /// </summary>
        private Field _CodigoEmpresa = new Field("ACTCODEMP", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Código Empresa", false, false, false, false, null, TipoBusqueda.Empresa);
        
        
        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoEmpresa
        {
            get
            {
                return _CodigoEmpresa;
            }
            set
            {
                _CodigoEmpresa = value;
            }
        }
        
        /// <summary>
        /// Required and numeric. ACTCODPRO is matched against DGTPROCED.PROCODIGO by an inner
        /// relation, so a code without a procedence row would drop the activity from joined
        /// results.
        /// </summary>
        private Field _CodigoProcedencia = new Field("ACTCODPRO", DbType.Double, TipoTablaBD.DGTACTIVI.ToString(), "Código Procedencia", false, false, false, false, null, TipoBusqueda.Procedencia);
        
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }
        
        /// <summary>
        /// Nombre, Referencia, Anterior, SiguienteOK, SiguienteKO and Plazo use the shorter
        /// eight-argument Field overload. Nombre and Referencia are the only required text fields,
        /// each with a length limit of 50.
        /// </summary>
        private Field _Nombre = new Field("ACTNOMBRE", DbType.String, TipoTablaBD.DGTACTIVI.ToString(), "Nombre", false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }
        
        private Field _Referencia = new Field("ACTREFERE", DbType.String, TipoTablaBD.DGTACTIVI.ToString(), "Referencia", false, false, false, false);
        
        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field Referencia
        {
            get
            {
                return _Referencia;
            }
            set
            {
                _Referencia = value;
            }
        }
        
        /// <summary>
        /// The Procedencia, Empresa and DescripcionDocumento Fields point at DGTPROCED, INTEMPRES
        /// and DGTDOCUMT. Their column names PRONOMBRE, EMPNOMBRE and DOCDESCRI match the mapped
        /// columns in EntActividadModel.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED.ToString(), "Procedencia", false, false, false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }
        
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES.ToString(), "Empresa", false, false, false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                _Empresa = value;
            }
        }
        
        /// <summary>
        /// Anterior, SiguienteOK and SiguienteKO use their own names as column names and pass a
        /// literal instead of a TipoTablaBD table name. They mirror the unmapped string properties
        /// of EntActividadModel.
        /// </summary>
        private Field _Anterior = new Field("Anterior", DbType.String, "", "Anterior", false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Anterior
        {
            get
            {
                return _Anterior;
            }
            set
            {
                _Anterior = value;
            }
        }
        
        private Field _SiguienteOK = new Field("SiguienteOK", DbType.String, "", "Siguiente OK", false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(50)]
        public Field SiguienteOK
        {
            get
            {
                return _SiguienteOK;
            }
            set
            {
                _SiguienteOK = value;
            }
        }
        
        private Field _SiguienteKO = new Field("SiguienteKO", DbType.String, "", "Siguiente KO", false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(50)]
        public Field SiguienteKO
        {
            get
            {
                return _SiguienteKO;
            }
            set
            {
                _SiguienteKO = value;
            }
        }
        
        /// <summary>
        /// Required. ACTTIPDOC is matched with DGTDOCUMT.DOCCODIGO by the third inner relation,
        /// which is also the source of DescripcionDocumento (length limit 30).
        /// </summary>
        private Field _TipoDocumento = new Field("ACTTIPDOC", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Tipo Documento", false, false, false, false, false, false);
        
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field TipoDocumento
        {
            get
            {
                return _TipoDocumento;
            }
            set
            {
                _TipoDocumento = value;
            }
        }
        
        private Field _DescripcionDocumento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT.ToString(), "Descripción Documento", false, false, false, false, false, false);
        
        [DataMember()]
        [StringLengthValidator(30)]
        public Field DescripcionDocumento
        {
            get
            {
                return _DescripcionDocumento;
            }
            set
            {
                _DescripcionDocumento = value;
            }
        }

        /// <summary>
        /// A plain list of child requests, not a Field, so it has no column or relation of its own.
        /// It starts empty, but the setter accepts null.
        /// </summary>
        private List<EntActividadDelegacionUsuarioRequest> _ActividadUsuario = new List<EntActividadDelegacionUsuarioRequest>();

        [DataMember()]
        public List<EntActividadDelegacionUsuarioRequest> ActividadUsuario
        {
            get
            {
                return _ActividadUsuario;
            }
            set
            {
                _ActividadUsuario = value;
            }
        }
        /// <summary>
        /// Condicionante is optional text with a length validator of 100.
        /// </summary>
        private Field _Condicionante = new Field("ACTCONDIC", DbType.String, TipoTablaBD.DGTACTIVI.ToString(), "Condicionante", false, false, false, false, false, false);

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Condicionante
        {
            get
            {
                return _Condicionante;
            }
            set
            {
                _Condicionante = value;
            }
        }
        /// <summary>
        /// Plazo is an optional Int32 checked only as numeric. EntActividadModel holds it as int?,
        /// so an empty value can stay null there.
        /// </summary>
        private Field _Plazo = new Field("ACT_PLAZO", DbType.Int32, TipoTablaBD.DGTACTIVI.ToString(), "Plazo", false, false, false, false);

        [DataMember()]
        [IsNumericValidator]
        public Field Plazo
        {
            get
            {
                return _Plazo;
            }
            set
            {
                _Plazo = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Field initializers have already run when this body executes. Each Relation pairs two
        /// "TABLE.COLUMN" strings built from TipoTablaBD names. All three relations are inner, so
        /// under SQL inner-join semantics an activity without a matching company, procedence or
        /// document type would not appear in joined results. EntLimiteXRTRequest, by contrast, uses
        /// a left relation for its procedence.
        /// </summary>
        public EntActividadRequest()
        {
            List<Condition> Relacion1 = new List<Condition>();
            Relacion1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTACTIVI.ToString(), "ACTCODEMP"), string.Format("{0}.{1}", TipoTablaBD.INTEMPRES.ToString(), "EMPCODIGO")));
            Relation R1 = new Relation(TipoTablaBD.DGTACTIVI.ToString(), TipoTablaBD.INTEMPRES.ToString(), RelationType.inner, Relacion1);
            // base.RelationList is the inherited list. Relations are appended in company,
            // procedence, document order.
            base.RelationList.Add(R1);
            
            List<Condition> Relacion2 = new List<Condition>();
            Relacion2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTACTIVI.ToString(), "ACTCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED.ToString(), "PROCODIGO")));
            Relation R3 = new Relation(TipoTablaBD.DGTACTIVI.ToString(), TipoTablaBD.DGTPROCED.ToString(), RelationType.inner, Relacion2);
            base.RelationList.Add(R3);
            
            List<Condition> Relacion3 = new List<Condition>();
            Relacion3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTACTIVI.ToString(), "ACTTIPDOC"), string.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT.ToString(), "DOCCODIGO")));
            Relation R4 = new Relation(TipoTablaBD.DGTACTIVI.ToString(), TipoTablaBD.DGTDOCUMT.ToString(), RelationType.inner, Relacion3);
            base.RelationList.Add(R4);
        }
        #endregion
    }
}
