/*
 * Describes the same bank transfer header as EntTraspasoBancarioModel, but as a GenericModel
 * request. Each column is a Field object giving its TRA column name, DbType, table
 * TipoTablaBD.DGTTRACUE, display label and a set of flags. Attributes on the properties declare
 * each field's checks: required, length, numeric or date format. Beside the column fields, the
 * request carries its line requests and four plain values for signature-request files and a
 * payment-line account, which have no column and no validator. Every property is a DataMember, so
 * the whole request travels through a data-contract call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntTraspasoBancarioRequest : GenericModel
    {
        #region Atributos
        /// <summary>
        /// Delegacion and Codigo are the only fields built with ten constructor arguments and with
        /// true as the second flag; every other field passes eight arguments with that flag false.
        /// EntTraspasoEntreCuentasLineaRequest follows the same pattern for its three leading
        /// fields.
        /// </summary>
        private Field _Delegacion       = new Field("TRADELEGA", DbType.String, TipoTablaBD.DGTTRACUE, "Delegación", false, true, false, true, true, false);
        /// <summary>
        /// Codigo also sets the third flag true, as CodigoTraspaso and CodigoLinea do in the line
        /// request. Delegacion sets the fifth flag instead.
        /// </summary>
        private Field _Codigo           = new Field("TRACOD_ID", DbType.Int32, TipoTablaBD.DGTTRACUE, "Código", false, true, true, true, false, false);
        /// <summary>
        /// Among the eight-argument fields, the last flag is true only for CuentaContable,
        /// TipoOperacion, Fecha and EsXRT. These are exactly the four properties that carry
        /// RequiredFieldValidator below, so the two should be changed together.
        /// </summary>
        private Field _CuentaContable   = new Field("TRACTACON", DbType.String, TipoTablaBD.DGTTRACUE, "Cuenta Contable", false, false, false, true);
        private Field _TipoOperacion    = new Field("TRATIPOPE", DbType.String, TipoTablaBD.DGTTRACUE, "Tipo Operación", false, false, false, true);
        private Field _Fecha            = new Field("TRA_FECHA", DbType.DateTime, TipoTablaBD.DGTTRACUE, "Fecha", false, false, false, true);
        private Field _Contabilizado    = new Field("TRACONTAB", DbType.Int32, TipoTablaBD.DGTTRACUE, "Contabilizado", false, false, false, false);
        private Field _SubTipo          = new Field("TRASUBTIP", DbType.String, TipoTablaBD.DGTTRACUE, "SubTipo", false, false, false, false); 
        /// <summary>
        /// Norma34Generada, Norma19Generada and EsXRT are declared as DbType.Int16 while the model
        /// exposes them as int. Values stored through these fields must fit Int16, from -32768 to
        /// 32767.
        /// </summary>
        private Field _Norma34Generada  = new Field("TRAGENN34", DbType.Int16, TipoTablaBD.DGTTRACUE, "Norma 34 Generada", false, false, false, false); 
        private Field _Norma19Generada  = new Field("TRAGENN19", DbType.Int16, TipoTablaBD.DGTTRACUE, "Norma 19 Generada", false, false, false, false); 
        private Field _FechaCreacion    = new Field("TRAFECCRE", DbType.DateTime, TipoTablaBD.DGTTRACUE, "Fecha Creación", false, false, false, false);
        private Field _UsuarioCreacion  = new Field("TRAUSUCRE", DbType.Int32, TipoTablaBD.DGTTRACUE, "Usuario Creacion", false, false, false, false); 
        private Field _FechaRegistroContabilidad    = new Field("TRAFECVOL", DbType.DateTime, TipoTablaBD.DGTTRACUE, "Fecha Registro Contabilidad", false, false, false, false); 
        private Field _UsuarioRegistroContabilidad  = new Field("TRAUSUVOL", DbType.Int32, TipoTablaBD.DGTTRACUE, "Usuario Registro Contabilidad", false, false, false, false);
        private Field _TieneLineaAuxiliar           = new Field("TRAAUXLIN", DbType.String, TipoTablaBD.DGTTRACUE, "Tiene Linea Auxiliar", false, false, false, false);
        private Field _LineaAuxiliarDebeOHaber      = new Field("TRAAUXDXH", DbType.String, TipoTablaBD.DGTTRACUE, "Linea Auxiliar Debe O Haber", false, false, false, false);
        private Field _CtaContableLineaAuxiliar     = new Field("TRAAUXCTA", DbType.String, TipoTablaBD.DGTTRACUE, "CtaContableLineaAuxiliar", false, false, false, false); 
        private Field _DescripcionLineaAuxiliar     = new Field("TRAAUXDES", DbType.String, TipoTablaBD.DGTTRACUE, "Descripción Linea Auxiliar", false, false, false, false); 
        private Field _ImporteLineaAuxiliar         = new Field("TRAAUXIMP", DbType.Decimal, TipoTablaBD.DGTTRACUE, "Importe Linea Auxiliar", false, false, false, false);  
        private Field _CodigoEmpresa                = new Field("TRACODEMP", DbType.Int32, TipoTablaBD.DGTTRACUE, "Código Empresa", false, false, false, false);
        private Field _CodigoProcedencia            = new Field("TRACODPRO", DbType.Int32, TipoTablaBD.DGTTRACUE, "Código Procedencia", false, false, false, false); 
        private Field _EsXRT                        = new Field("TRAES_XRT", DbType.Int16, TipoTablaBD.DGTTRACUE, "Xrt Activo", false, false, false, true);
        private Field _FicheroXRT                   = new Field("TRAFICXRT", DbType.String, TipoTablaBD.DGTTRACUE, "Xrt Fichero", false, false, false, false); 
        private Field _VolcadoDesglosado            = new Field("TRADESGLO", DbType.Int32, TipoTablaBD.DGTTRACUE, "Volcado Desglosado", false, false, false, false);

        private List<EntTraspasoBancarioLineaRequest> _LineasTraspasoBancario = new List<EntTraspasoBancarioLineaRequest>();

        /// <summary>
        /// These four members are plain values, not Field objects, so they have no column name,
        /// DbType, table or validator. They reach the receiving side only as data members of the
        /// request.
        /// </summary>
        private int _GenerarSolFirmaN34Suplidos = 0;
        private string _CuentaContableLineaPago = "";
        private string _RutaFicheroSolicitudFirma = "";
        private string _RutaFicheroXRTSolicitudFirma = "";

        #endregion

        #region Constructor

        public EntTraspasoBancarioRequest()
        {
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Delegacion is the only property in this class marked IsBranchProperty. Its length check
        /// of 3 is the same as the one on Delegacion in EntTraspasoEntreCuentasLineaRequest.
        /// </summary>
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Codigo has no validator attribute, so no required, length or numeric check is declared
        /// for it. Every other Int32 field in this class has IsNumericValidator.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// CuentaContable is required and has a length check of 10, the same length as
        /// CtaContableLineaAuxiliar, so an account that passes one check also passes the other.
        /// </summary>
        [StringLengthValidator(10)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }
        [RequiredFieldValidator()]
        [StringLengthValidator(4)]
        [DataMember]
        public Field TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }
        /// <summary>
        /// Fecha is the only date that is both required and format-checked. FechaCreacion and
        /// FechaRegistroContabilidad carry the format check but may be left empty.
        /// </summary>
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field Contabilizado
        {
            get { return _Contabilizado; }
            set { _Contabilizado = value; }
        }
        [StringLengthValidator(4)]
        [DataMember]
        public Field SubTipo
        {
            get { return _SubTipo; }
            set { _SubTipo = value; }
        }
        [IsNumericValidator()]
        [DataMember]
        public Field Norma34Generada
        {
            get { return _Norma34Generada; }
            set { _Norma34Generada = value; }
        }
        [IsNumericValidator()]
        [DataMember]
        public Field Norma19Generada
        {
            get { return _Norma19Generada; }
            set { _Norma19Generada = value; }
        }
        [DataMember]
        [DateFormatValidator()]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [IsNumericValidator()]
        [DataMember]
        public Field UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }
        [DataMember]
        [DateFormatValidator()]
        public Field FechaRegistroContabilidad
        {
            get { return _FechaRegistroContabilidad; }
            set { _FechaRegistroContabilidad = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        public Field UsuarioRegistroContabilidad
        {
            get { return _UsuarioRegistroContabilidad; }
            set { _UsuarioRegistroContabilidad = value; }
        }
        /// <summary>
        /// TieneLineaAuxiliar and LineaAuxiliarDebeOHaber are checked against a length of 1. The
        /// model keeps both as strings that start at null.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        public Field TieneLineaAuxiliar
        {
            get { return _TieneLineaAuxiliar; }
            set { _TieneLineaAuxiliar = value; }
        }
        [StringLengthValidator(1)]
        [DataMember]
        public Field LineaAuxiliarDebeOHaber
        {
            get { return _LineaAuxiliarDebeOHaber; }
            set { _LineaAuxiliarDebeOHaber = value; }
        }
        [DataMember]
        [StringLengthValidator(10)]
        public Field CtaContableLineaAuxiliar
        {
            get { return _CtaContableLineaAuxiliar; }
            set { _CtaContableLineaAuxiliar = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field DescripcionLineaAuxiliar
        {
            get { return _DescripcionLineaAuxiliar; }
            set { _DescripcionLineaAuxiliar = value; }
        }
        /// <summary>
        /// ImporteLineaAuxiliar has only a numeric check, so no attribute here excludes zero or
        /// negative amounts.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteLineaAuxiliar
        {
            get { return _ImporteLineaAuxiliar; }
            set { _ImporteLineaAuxiliar = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        [IsNumericValidator()]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// EsXRT is the only numeric field that is also required, and its Field sets the last flag
        /// true to match.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field EsXRT
        {
            get { return _EsXRT; }
            set { _EsXRT = value; }
        }
        /// <summary>
        /// FicheroXRT and DescripcionLineaAuxiliar share a length check of 50, the largest in this
        /// class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field FicheroXRT
        {
            get { return _FicheroXRT; }
            set { _FicheroXRT = value; }
        }
        [IsNumericValidator()]
        [DataMember]
        public Field VolcadoDesglosado
        {
            get { return _VolcadoDesglosado; }
            set { _VolcadoDesglosado = value; }
        }
        [DataMember]
        public string RutaFicheroXRTSolicitudFirma { get { return _RutaFicheroXRTSolicitudFirma; } set { _RutaFicheroXRTSolicitudFirma = value; } }
        [DataMember]
        public string RutaFicheroSolicitudFirma { get { return _RutaFicheroSolicitudFirma; } set { _RutaFicheroSolicitudFirma = value; } }
        /// <summary>
        /// The line list starts empty so callers can add lines without creating it first. It holds
        /// EntTraspasoBancarioLineaRequest items and is named LineasTraspasoBancario, while the
        /// model's list is named LineaTraspasoBancario.
        /// </summary>
        [DataMember]
        public List<EntTraspasoBancarioLineaRequest> LineasTraspasoBancario { get { return _LineasTraspasoBancario; } set { _LineasTraspasoBancario = value; } }
        /// <summary>
        /// GenerarSolFirmaN34Suplidos is an int starting at 0 rather than a bool, and it has no
        /// validator or column.
        /// </summary>
        [DataMember]
        public int GenerarSolFirmaN34Suplidos { get { return _GenerarSolFirmaN34Suplidos; } set { _GenerarSolFirmaN34Suplidos = value; } }
        [DataMember]
        public string CuentaContableLineaPago { get { return _CuentaContableLineaPago; } set { _CuentaContableLineaPago = value; } }

        #endregion

        #region Metodos 

        #endregion

    }
}
