using System;
using System.Data;

using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad {
    /// <summary>
    /// Bean que corresponde a la tabla de la base de datos DGTTMPSAL
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionSaldoOficinaRequest : Generic.ModeledBusiness.GenericModel {
        #region Constructores
        /// <summary>
        /// Every column is described by a Field built in its initializer, so a new instance already
        /// carries column name, DbType, table and label for each property without further setup;
        /// the base constructor runs first.
        /// </summary>
        public EntGestionSaldoOficinaRequest() : base() { }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _Codigo = new Field("SALCODINT", DbType.Int32, TipoTablaBD.DGTTMPSAL, "Código", true, true, true, true); //Not Null, Primary Key


        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [DataMember]
        public Field Codigo {
            // Codigo has no validator attributes, unlike FechaGeneracion and Delegacion, so
            // validation driven by attributes never checks it.
            get { return _Codigo; }
            // The setter stores whatever Field reference it is given, including null, so replacing
            // it also replaces the column name, type and table the old Field carried.
            set { this._Codigo = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _FechaGeneracion = new Field("SALFECGEN", DbType.Date, TipoTablaBD.DGTTMPSAL, "Fecha Generación", false, false, false, true); //Not Null

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        public Field FechaGeneracion {
            // RequiredFieldValidator makes an empty generation date fail validation; the column is
            // DbType.Date.
            get { return _FechaGeneracion; }
            // A Field assigned here must still describe SALFECGEN on DGTTMPSAL, because the setter
            // keeps the object as passed and does not check it.
            set { this._FechaGeneracion = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _Delegacion = new Field("SALDELEGA", DbType.String, TipoTablaBD.DGTTMPSAL, "Delegación", false, true, false, true); //Not Null

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion {
            // Delegacion is both required and limited to 3 characters, so empty input and a fourth
            // character each fail validation.
            get { return _Delegacion; }
            set { this._Delegacion = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _CodigoExpediente = new Field("SALCODEXP", DbType.Int32, TipoTablaBD.DGTTMPSAL, "Codigo Expediente");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoExpediente {
            // CodigoExpediente is an Int32 column, but the attribute only asks for numeric
            // content, so range against Int32 is not checked here.
            get { return _CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _NumeroExpediente = new Field("SALNUMEXP", DbType.String, TipoTablaBD.DGTTMPSAL, "Número Expediente");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(20)]
        [DataMember]
        public Field NumeroExpediente {
            // The file number is text of at most 20 characters here, while the grouped invoice
            // line allows 50 for its file number.
            get { return _NumeroExpediente; }
            set { this._NumeroExpediente = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _CodigoProcedencia = new Field("SALCODPRO", DbType.Int32, TipoTablaBD.DGTTMPSAL, "Código Procedencia");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia {
            // Same rule as CodigoEmpresa: numeric check only, stored as Int32.
            get { return _CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _FechaApertura = new Field("SALFECEXP", DbType.Date, TipoTablaBD.DGTTMPSAL, "Fecha Apertura");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [DataMember]
        public Field FechaApertura {
            // FechaApertura maps to SALFECEXP and carries no validator, so any value, empty
            // included, passes attribute validation.
            get { return _FechaApertura; }
            set { this._FechaApertura = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _FechaFirma = new Field("SALFECFIR", DbType.Date, TipoTablaBD.DGTTMPSAL, "Fecha Frima");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [DataMember]
        public Field FechaFirma {
            // FechaFirma has no validator either; nothing here orders it against FechaApertura.
            get { return _FechaFirma; }
            set { this._FechaFirma = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _Estado = new Field("SALESTADO", DbType.String, TipoTablaBD.DGTTMPSAL, "Estado");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(25)]
        [DataMember]
        public Field Estado {
            // Estado is free text capped at 25 characters, and no list of allowed values is
            // checked here.
            get { return _Estado; }
            set { this._Estado = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _Cliente = new Field("SALNOMCLI", DbType.String, TipoTablaBD.DGTTMPSAL, "Cliente");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(100)]
        [DataMember]
        public Field Cliente {
            // Client name is capped at 100 characters and is optional.
            get { return _Cliente; }
            set { this._Cliente = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _CodigoEmpresa = new Field("SALCODEMP", DbType.Int32, TipoTablaBD.DGTTMPSAL, "Código Empresa");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoEmpresa {
            // Numeric check only; the value is not matched here against the company codes used by
            // the billing limits.
            get { return _CodigoEmpresa; }
            set { this._CodigoEmpresa = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteCobrosPositivo = new Field("SALCOBPOS", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Cobros Positivo");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteCobrosPositivo {
            // Positive and negative collections are kept in separate columns, so both are needed
            // to get a net figure; neither carries a sign rule here.
            get { return _ImporteCobrosPositivo; }
            set { this._ImporteCobrosPositivo = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteCobrosNegativo = new Field("SALCOBNEG", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Cobros Negativo");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteCobrosNegativo {
            // Only numeric content is validated, so a sign opposite to the name is not rejected.
            get { return _ImporteCobrosNegativo; }
            set { this._ImporteCobrosNegativo = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImportePagosNotario = new Field("SALPAGNOT", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Pagos Notairo");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImportePagosNotario {
            // The notary, tax office, registry and other payment columns each take a numeric
            // amount with no required flag, so any of them may stay empty.
            get { return _ImportePagosNotario; }
            set { this._ImportePagosNotario = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImportePagosHacienda = new Field("SALPAGHAC", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Pagos Hacienda");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImportePagosHacienda {
            get { return _ImportePagosHacienda; }
            set { this._ImportePagosHacienda = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImportePagosRegistro = new Field("SALPAGREG", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Pagos Registro");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImportePagosRegistro {
            get { return _ImportePagosRegistro; }
            set { this._ImportePagosRegistro = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImportePagosOtros = new Field("SALPAGOTR", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Pagos Otros");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImportePagosOtros {
            get { return _ImportePagosOtros; }
            set { this._ImportePagosOtros = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteFacturas = new Field("SALIMPFAC", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Facturas");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteFacturas {
            // Invoice and credit note totals are separate from their grouped counterparts further
            // down (SALIMPFAG, SALIMPABG).
            get { return _ImporteFacturas; }
            set { this._ImporteFacturas = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteAbonos = new Field("SALIMPABO", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Abonos");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteAbonos {
            get { return _ImporteAbonos; }
            set { this._ImporteAbonos = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _Observacion = new Field("SALOBSERV", DbType.String, TipoTablaBD.DGTTMPSAL, "Observación");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(5000)]
        [DataMember]
        public Field Observacion {
            // Observacion allows up to 5000 characters, far above any other text column in this
            // record.
            get { return _Observacion; }
            set { this._Observacion = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _Oficina = new Field("SALOFICIN", DbType.String, TipoTablaBD.DGTTMPSAL, "Oficina");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(4)]
        [DataMember]
        public Field Oficina {
            // Oficina is capped at 4 characters while Delegacion is capped at 3, so values cannot
            // be moved between them without checking their length.
            get { return _Oficina; }
            set { this._Oficina = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteFacturasAgrupadas = new Field("SALIMPFAG", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Fact Agrupadas");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteFacturasAgrupadas {
            // The grouped amounts mirror the ungrouped ones column by column, so a change to one
            // pair usually needs the matching change in the other.
            get { return _ImporteFacturasAgrupadas; }
            set { this._ImporteFacturasAgrupadas = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteAbonosAgrupados = new Field("SALIMPABG", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Importe Abonos Agrupados");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteAbonosAgrupados {
            get { return _ImporteAbonosAgrupados; }
            set { this._ImporteAbonosAgrupados = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteCobrosPositivoAgrupado = new Field("SALCOBPAG", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Cobros Pos. Agrupados");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteCobrosPositivoAgrupado {
            // The grouped positive collections use their own column, SALCOBPAG, separate from
            // SALCOBPOS.
            get { return _ImporteCobrosPositivoAgrupado; }
            set { this._ImporteCobrosPositivoAgrupado = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _ImporteCobrosNegativoAgrupado = new Field("SALCOBNAG", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Cobros Neg. Agrupados");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field ImporteCobrosNegativoAgrupado {
            get { return _ImporteCobrosNegativoAgrupado; }
            set { this._ImporteCobrosNegativoAgrupado = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Field _SaldoNavision = new Field("SALNAVISI", DbType.Decimal, TipoTablaBD.DGTTMPSAL, "Saldo Navision");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field SaldoNavision {
            // SaldoNavision is a decimal balance held next to the computed amounts, and only
            // numeric content is validated.
            get { return _SaldoNavision; }
            set { this._SaldoNavision = value; }
        }
        #endregion
    }
}
