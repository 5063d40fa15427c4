/*
 * Describes the same account-transfer header columns as the model class, as Field objects on a
 * GenericModel, plus the list of transfer-line requests. Each Field is built with its column name,
 * a System.Data.DbType, the DGTTCCCAB table, a display label and a run of boolean flags passed
 * positionally to the Field constructor. Validation attributes on the properties state each
 * value's limits: required, maximum string length, numeric or date format. The Delegacion property
 * alone also carries IsBranchProperty.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos.Contabilidad;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Properties expose Field objects rather than raw values. The DataContract rules apply: on
    /// deserialization the field initializers below do not run, so a Field missing from the payload
    /// is null.
    /// </summary>
    [DataContract]
    public class EntTraspasoEntreCuentasRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field whose third boolean flag is true. Its other flags follow the
        /// ten-argument form also used by Delegacion and CodigoDelegacion.
        /// </summary>
        private Field _Codigo = new Field("TCCCODINT", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTTCCCAB, "Código", false, true, true,true,false,false);
        /// <summary>
        /// Delegacion uses a ten-argument constructor form with two extra trailing flags.
        /// CodigoDelegacion passes the identical flag sequence.
        /// </summary>
        private Field _Delegacion = new Field("TCCDELEGA", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Delegación", false, true, false, true, true, false);
        private Field _CuentaContable = new Field("TCCCTABAN", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Cuenta Contable", false, false, false, true);
        /// <summary>
        /// TipoOperacion alone passes a type, TipoTraspasoEntreCuentas, plus a null argument to the
        /// Field constructor. The model class still holds this value as a plain string.
        /// </summary>
        private Field _TipoOperacion = new Field("TCCTIPOPE", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Tipo Operación", false, false, false, true, typeof(TipoTraspasoEntreCuentas), null);
        private Field _Fecha = new Field("TCC_FECHA", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTTCCCAB, "Fecha", false, false, false, true);
        private Field _Contabilizado = new Field("TCCCONTAB", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTTCCCAB, "Contabilizado", false, false, false, true);
        /// <summary>
        /// Declared as Int16 here, but the model class stores this value as int. A value outside
        /// the Int16 range set on the model would not fit this column type.
        /// </summary>
        private Field _Norma34Generada = new Field("TCCGENN34", System.Data.DbType.Int16, Tipos.TipoTablaBD.DGTTCCCAB, "Norma 34 Generada", false, false, false, false);
        private Field _FechaCreacion = new Field("TCCFECCRE", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTTCCCAB, "Fecha Creación", false, false, false, false);
        private Field _UsuarioCreacion = new Field("TCCUSUCRE", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTTCCCAB, "Usuario Creacion", false, false, false, false);
        private Field _FechaRegistroContabilidad = new Field("TCCFECVOL", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTTCCCAB, "Fecha Registro Contabilidad", false, false, false, false);
        private Field _UsuarioRegistroContabilidad = new Field("TCCUSUVOL", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTTCCCAB, "Usuario Registro Contabilidad", false, false, false, false);
        /// <summary>
        /// The five auxiliary-line Fields all pass false for every positional flag. Their property
        /// validators only limit length or require a number, with none marked required.
        /// </summary>
        private Field _TieneLineaAuxiliar = new Field("TCCAUXLIN", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Tiene Linea Auxiliar", false, false, false, false);
        private Field _LineaAuxiliarDebeOHaber = new Field("TCCAUXDXH", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Linea Auxiliar Debe O Haber", false, false, false, false);
        private Field _CtaContableLineaAuxiliar = new Field("TCCAUXCTA", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "CtaContableLineaAuxiliar", false, false, false, false);
        private Field _DescripcionLineaAuxiliar = new Field("TCCAUXDES", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Descripción Linea Auxiliar", false, false, false, false);
        private Field _ImporteLineaAuxiliar = new Field("TCCAUXIMP", System.Data.DbType.Decimal, Tipos.TipoTablaBD.DGTTCCCAB, "Importe Linea Auxiliar", false, false, false, false);
        private Field _Norma19Generada = new Field("TCCGENN19", System.Data.DbType.Int16, Tipos.TipoTablaBD.DGTTCCCAB, "Norma 19 Generada", false, false, false, false);
        private Field _SubTipo = new Field("TCCSUBTIP", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "SubTipo", false, false, false, false);
        private Field _Descripcion = new Field("TCCDESCRI", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Descripción", false, false, false, false);
        /// <summary>
        /// Same flag pattern as Delegacion, but the property below lacks IsBranchProperty.
        /// </summary>
        private Field _CodigoDelegacion = new Field("TCCCODDEL", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Codigo Delegación", false, true, false, true, true,false);
        private Field _CodigoEmpresa = new Field("TCCCODEMP", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTTCCCAB, "Código Empresa", false, false, false, true);
        private Field _CodigoProcedencia = new Field("TCCCODPRO", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTTCCCAB, "Código Procedencia", false, false, false, true);
        private Field _EsXRT = new Field("TCCES_XRT", System.Data.DbType.Int16, Tipos.TipoTablaBD.DGTTCCCAB, "Es XRT", false, false, false, true);
        private Field _FicheroXRT = new Field("TCCFICXRT", System.Data.DbType.String, Tipos.TipoTablaBD.DGTTCCCAB, "Fichero Xrt", false, false, false, false);
        /// <summary>
        /// The lines are a list of request objects, not Fields, so the Field validators on this
        /// class do not describe them; each element is its own request type.
        /// </summary>
        private List<EntTraspasoEntreCuentasLineaRequest> _LineasTraspasoEntreCta = new List<EntTraspasoEntreCuentasLineaRequest>();

        /// <summary>
        /// Limits the value to three characters. IsBranchProperty marks this as the only property
        /// in the class with that attribute.
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            set
            {
                _Delegacion = value;
            }
            get
            {
                return _Delegacion;
            }
        }
        
        /// <summary>
        /// Codigo carries no validator attributes, so no length, format or required rule is
        /// declared for the key here.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            set
            {
                _Codigo = value;
            }
            get
            {
                return _Codigo;
            }
        }

        /// <summary>
        /// Required and at most ten characters. CtaContableLineaAuxiliar shares the ten-character
        /// limit but is not required.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        [DataMember]
        public Field CuentaContable
        {
            set
            {
                _CuentaContable = value;
            }
            get
            {
                return _CuentaContable;
            }
        }
        
        /// <summary>
        /// Required, at most four characters, and tied by its Field to the TipoTraspasoEntreCuentas
        /// type. SubTipo shares the four-character limit but is optional.
        /// </summary>
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        [DataMember]
        public Field TipoOperacion
        {
            set
            {
                _TipoOperacion = value;
            }
            get
            {
                return _TipoOperacion;
            }
        }
        
        /// <summary>
        /// Required and checked for date format. FechaCreacion and FechaRegistroContabilidad carry
        /// the format check only.
        /// </summary>
        [DateFormatValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field Fecha
        {
            set
            {
                _Fecha = value;
            }
            get
            {
                return _Fecha;
            }
        }

        /// <summary>
        /// Numeric but not required, although its Field passes true in the fourth flag position, as
        /// the required fields do.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Contabilizado
        {
            set
            {
                _Contabilizado = value;
            }
            get
            {
                return _Contabilizado;
            }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoEmpresa
        {
            set
            {
                _CodigoEmpresa = value;
            }
            get
            {
                return _CodigoEmpresa;
            }
        }
        /// <summary>
        /// Attribute and property are separated by a blank line; the length limit still applies to
        /// SubTipo.
        /// </summary>
        [StringLengthValidator(4)]
        
        [DataMember]
        public Field SubTipo
        {
            set
            {
                _SubTipo = value;
            }
            get
            {
                return _SubTipo;
            }
        }
        
        [IsNumericValidator]
        [DataMember]
        public Field Norma34Generada
        {
            set
            {
                _Norma34Generada = value;
            }
            get
            {
                return _Norma34Generada;
            }
        }
        
        [DataMember]
        [IsNumericValidator]
        public Field Norma19Generada
        {
            set
            {
                _Norma19Generada = value;
            }
            get
            {
                return _Norma19Generada;
            }
        }
        
        [DataMember]
        [DateFormatValidator]
        public Field FechaCreacion
        {
            set
            {
                _FechaCreacion = value;
            }
            get
            {
                return _FechaCreacion;
            }
        }
        /// <summary>
        /// The two blank lines do not detach the attribute; UsuarioCreacion is still
        /// numeric-validated.
        /// </summary>
        [IsNumericValidator]
        
        
        [DataMember]
        public Field UsuarioCreacion
        {
            set
            {
                _UsuarioCreacion = value;
            }
            get
            {
                return _UsuarioCreacion;
            }
        }
        
        [DataMember]
        [DateFormatValidator]
        public Field FechaRegistroContabilidad
        {
            set
            {
                _FechaRegistroContabilidad = value;
            }
            get
            {
                return _FechaRegistroContabilidad;
            }
        }
        [IsNumericValidator]
        
        [DataMember]
        public Field UsuarioRegistroContabilidad
        {
            set
            {
                _UsuarioRegistroContabilidad = value;
            }
            get
            {
                return _UsuarioRegistroContabilidad;
            }
        }
        /// <summary>
        /// One character at most, so a value such as "S" passes and "SI" fails.
        /// </summary>
        [StringLengthValidator(1)]
        
        [DataMember]
        public Field TieneLineaAuxiliar
        {
            set
            {
                _TieneLineaAuxiliar = value;
            }
            get
            {
                return _TieneLineaAuxiliar;
            }
        }
        
        [DataMember]
        [StringLengthValidator(1)]
        public Field LineaAuxiliarDebeOHaber
        {
            set
            {
                _LineaAuxiliarDebeOHaber = value;
            }
            get
            {
                return _LineaAuxiliarDebeOHaber;
            }
        }
        
        [DataMember]
        [StringLengthValidator(10)]
        public Field CtaContableLineaAuxiliar
        {
            set
            {
                _CtaContableLineaAuxiliar = value;
            }
            get
            {
                return _CtaContableLineaAuxiliar;
            }
        }
        /// <summary>
        /// Descripcion and FicheroXRT share this fifty-character limit.
        /// </summary>
        [StringLengthValidator(50)]
        
        [DataMember]
        public Field DescripcionLineaAuxiliar
        {
            set
            {
                _DescripcionLineaAuxiliar = value;
            }
            get
            {
                return _DescripcionLineaAuxiliar;
            }
        }

        /// <summary>
        /// Only numeric form is checked; no range or sign is declared for the amount.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ImporteLineaAuxiliar
        {
            set
            {
                _ImporteLineaAuxiliar = value;
            }
            get
            {
                return _ImporteLineaAuxiliar;
            }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Descripcion
        {
            set
            {
                _Descripcion = value;
            }
            get
            {
                return _Descripcion;
            }
        }
        /// <summary>
        /// Three characters like Delegacion, but with no branch marker and no required rule.
        /// </summary>
        [StringLengthValidator(3)]
        
        [DataMember]
        public Field CodigoDelegacion
        {
            set
            {
                _CodigoDelegacion = value;
            }
            get
            {
                return _CodigoDelegacion;
            }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            set
            {
                _CodigoProcedencia = value;
            }
            get
            {
                return _CodigoProcedencia;
            }
        }

        /// <summary>
        /// EsXRT is the only Field here that is both required and numeric-validated. CodigoEmpresa
        /// and CodigoProcedencia are numeric only.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field EsXRT
        {
            set
            {
                _EsXRT = value;
            }
            get
            {
                return _EsXRT;
            }
        }

        /// <summary>
        /// At most fifty characters and optional, even when EsXRT is set.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field FicheroXRT
        {
            set
            {
                _FicheroXRT = value;
            }
            get
            {
                return _FicheroXRT;
            }
        }

        /// <summary>
        /// Assigning replaces the list reference; a null assignment is stored as given.
        /// </summary>
        [DataMember]
        public List<EntTraspasoEntreCuentasLineaRequest> LineasTraspasoEntreCta
        {
            set
            {
                _LineasTraspasoEntreCta = value;
            }
            get
            {
                return _LineasTraspasoEntreCta;
            }
        }
    }
}
