/*
 * Describes one invoice row of DGTFACTURA as a set of Field descriptors, each giving a column
 * expression, a DbType, a table and a display label, and exposes them as validated, serializable
 * properties for the GenericModel base. The constructor adds an inner-join relation to the
 * grouped-invoice table TipoTablaBD.DGTFACAGR, so that fields taken from that table, such as the
 * grouped invoice number, can be read in the same query. Once the fields hold values, ToModel
 * turns them into a typed EntFacturaModel: it parses numbers and dates from their text form and
 * copies strings as they are. The properties and ToModel share the same private fields, so ToModel
 * reflects whatever the properties were last set to.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntFacturaRequest : GenericModel
    {
        /// <summary>
        /// Column expressions are qualified with DGTFACTURA where a bare name could clash with the
        /// joined table; FACDELEGA, for example, exists in both tables, as the join conditions in
        /// the constructor show. Delegacion, CodigoExpediente and NumeroFactura are the only fields
        /// here whose second and fourth flags are true.
        /// </summary>
        private Field _Delegacion = new Field("DGTFACTURA" + "." + "FACDELEGA", DbType.String, "DGTFACTURA", "Delegación", false, true, false, true);
        /// <summary>
        /// Declared as DbType.Double, but ToModel reads it with Int32.TryParse. A value of 12
        /// becomes "12" and then 12, while a fractional value such as 12.5 fails to parse and
        /// leaves the model's CodigoExpediente unassigned.
        /// </summary>
        private Field _CodigoExpediente = new Field("FACEXPID", DbType.Double, "DGTFACTURA", "Código Expediente", false, true, false, true);
        private Field _NumeroFactura = new Field("DGTFACTURA" + "." + "FACNUMFAC", DbType.String, "DGTFACTURA", "Número Factura", false, true, false, true);
        private Field _NumeroExpediente = new Field("FACNUMEXP", DbType.String, "DGTFACTURA", "Número Expediente", false, false, false, false);
        private Field _FechaFactura = new Field("DGTFACTURA" + "." + "FACFECHA", DbType.DateTime, "DGTFACTURA", "Fecha Factura", false, false, false, false);
        /// <summary>
        /// Declared as Double but converted with Decimal.TryParse in ToModel, so a value of 1
        /// reaches the model as 1m.
        /// </summary>
        private Field _Contabilizada = new Field("DGTFACTURA" + "." + "FACCONTAB", DbType.Double, "DGTFACTURA", "Contabilizada", false, false, false, false);
        private Field _CuentaContableCliente = new Field("FACCTACLI", DbType.String, "DGTFACTURA", "Cuenta Contable Cliente", false, false, false, false);
        private Field _CuentaContableIngreso = new Field("DGTFACTURA" + "." + "FACCTAING", DbType.String, "DGTFACTURA", "Cuenta Contable Ingreso", false, false, false, false);
        private Field _ImporteBase = new Field("FACBASE", DbType.Decimal, "DGTFACTURA", "Importe Base", false, false, false, false);
        private Field _ImporteIVA = new Field("FACIVA", DbType.Decimal, "DGTFACTURA", "Importe IVA", false, false, false, false);
        private Field _ImporteTotal = new Field("FACTOTAL", DbType.Decimal, "DGTFACTURA", "Importe Total", false, false, false, false);
        private Field _FechaCreacion = new Field("DGTFACTURA" + "." + "FACFECCRE", DbType.DateTime, "DGTFACTURA", "Fecha Creación", false, false, false, false);
        private Field _CodigoUsuarioCreacion = new Field("DGTFACTURA" + "." + "FACUSUCRE", DbType.Int32, "DGTFACTURA", "Código Usuario Creación", false, false, false, false);
        private Field _CodigoUsuarioVolcado = new Field("DGTFACTURA" + "." + "FACUSUVOL", DbType.Int32, "DGTFACTURA", "Código Usuario Volcado", false, false, false, false);
        private Field _CodigoFacturaAgrupada = new Field("FACCODAGR", DbType.Int32, "DGTFACTURA", "Código Factura Agrupada", false, false, false, false);
        private Field _PorcentajeIVA = new Field("DGTFACTURA" + "." + "FACPORIVA", DbType.Decimal, "DGTFACTURA", "Porcentaje de IVA", false, false, false, false);
        private Field _FechaEnvioBanco = new Field("DGTFACTURA" + "." + "FACENVBAN", DbType.DateTime, "DGTFACTURA", "Fecha Envío Banco", false, false, false, false);
        private Field _CodigoEmpresa = new Field("DGTFACTURA" + "." + "FACCODEMP", DbType.Int32, "DGTFACTURA", "Código Empresa", false, false, false, false);
        /// <summary>
        /// Uses the six-flag Field constructor, as FechaCobro and Orden do. It is Int16 here and is
        /// widened to Int32 in ToModel, so a value of 3 stays 3.
        /// </summary>
        private Field _Estado = new Field("DGTFACTURA" + "." + "FACESTADO", DbType.Int16, TipoTablaBD.DGTFACAGR, "Estado", false, false, false, false, false, false);
        private Field _FechaCobro = new Field("DGTFACTURA" + "." + "FACFECCOB", DbType.DateTime, TipoTablaBD.DGTFACAGR, "Fecha Cobro", false, false, false
            , false, false, false);
        /// <summary>
        /// Int16, read back with Int32.TryParse, so 0 or 1 pass through unchanged.
        /// </summary>
        private Field _FacturaNoNavision = new Field("DGTFACTURA" + "." + "FACNO_NAV", DbType.Int16, "DGTFACTURA", "Sin registro en Contabilidad", false, false, false, false);
        /// <summary>
        /// Read from the grouped-invoice table through the join, using that table's own FACNUMFAC,
        /// aliased FACNUMFAC1 to keep it apart from the invoice's own FACNUMFAC.
        /// </summary>
        private Field _NumeroFacturaAgrupada = new Field(TipoTablaBD.DGTFACAGR + "." + "FACNUMFAC AS FACNUMFAC1", DbType.String, TipoTablaBD.DGTFACAGR,
                "Número de Factura Agrupada", false, false, false, false);
        /// <summary>
        /// Bound to the bare name ORDEN with an empty table argument, so it belongs to neither
        /// joined table.
        /// </summary>
        private Field _Orden = new Field("ORDEN", DbType.String, "", "Orden", false, false, false, false, false, false);

        /// <summary>
        /// Field initializers run before this body, so every descriptor already exists when the
        /// relation is registered. The two conditions pair DGTFACTURA.FACCODAGR with the grouped
        /// table's FACCODINT and also require the same FACDELEGA on both sides, so a grouped
        /// invoice is matched only within the invoice's own delegation.
        /// </summary>
        public EntFacturaRequest()
        {
            List<Condition> ListaCondicionesRelacion = new List<Condition>();
            ListaCondicionesRelacion.Add(new Condition("DGTFACTURA.FACCODAGR", TipoTablaBD.DGTFACAGR + ".FACCODINT"));
            ListaCondicionesRelacion.Add(new Condition("DGTFACTURA.FACDELEGA", TipoTablaBD.DGTFACAGR + ".FACDELEGA"));
            // As an inner join, this keeps only invoices that have a matching grouped-invoice row;
            // an invoice whose FACCODAGR and FACDELEGA find no partner is left out of any result
            // built on this relation.
            Relation RelacionFacturaAgrupada = new Relation("DGTFACTURA", TipoTablaBD.DGTFACAGR, RelationType.InnerJoin, ListaCondicionesRelacion);
            base.RelationList.Add(RelacionFacturaAgrupada);
        }

        /// <summary>
        /// Required, at most three characters long, and marked IsBranchProperty; it is also one of
        /// the two columns the join matches on.
        /// </summary>
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Required and numeric, although ToModel accepts only whole values for it.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
        [StringLengthValidator(20)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DateFormatValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Contabilizada
        {
            get { return _Contabilizada; }
            set { _Contabilizada = value; }
        }

        /// <summary>
        /// Required with a ten-character limit even though its Field flags are all false:
        /// validators and Field flags are set independently of each other.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field CuentaContableCliente
        {
            get { return _CuentaContableCliente; }
            set { _CuentaContableCliente = value; }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field CuentaContableIngreso
        {
            get { return _CuentaContableIngreso; }
            set { _CuentaContableIngreso = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteBase
        {
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field ImporteIVA
        {
            get { return _ImporteIVA; }
            set { _ImporteIVA = value; }
        }
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field ImporteTotal
        {
            get { return _ImporteTotal; }
            set { _ImporteTotal = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [DateFormatValidator]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field CodigoUsuarioCreacion
        {
            get { return _CodigoUsuarioCreacion; }
            set { _CodigoUsuarioCreacion = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field CodigoUsuarioVolcado
        {
            get { return _CodigoUsuarioVolcado; }
            set { _CodigoUsuarioVolcado = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field CodigoFacturaAgrupada
        {
            get { return _CodigoFacturaAgrupada; }
            set { _CodigoFacturaAgrupada = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }
        /// <summary>
        /// Limited to 20 characters, the same limit as the invoice's own NumeroFactura.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [StringLengthValidator(20)]
        public Field NumeroFacturaAgrupada
        {
            get { return _NumeroFacturaAgrupada; }
            set { _NumeroFacturaAgrupada = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [DateFormatValidator]
        public Field FechaEnvioBanco
        {
            get { return _FechaEnvioBanco; }
            set { _FechaEnvioBanco = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        /// <summary>
        /// Indica si la factura tiene registros en contabilidad Navision
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        public Field FacturaNoNavision
        {
            get { return _FacturaNoNavision; }
            set { _FacturaNoNavision = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DateFormatValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field FechaCobro
        {
            get { return _FechaCobro; }
            set { _FechaCobro = value; }
        }
        /// <summary>
        /// Builds an EntFacturaModel from the current field values. Each Value is turned into text
        /// with ToString and then parsed; a value that fails to parse is skipped, leaving that
        /// model property as EntFacturaModel initialises it. Strings are copied without checks, so
        /// an empty Value gives an empty string. If a Value is null, its ToString call throws, the
        /// exception reaches the caller, and no partly filled model is returned.
        /// </summary>
        public EntFacturaModel ToModel()
        {
            try
            {
                // These three locals are reused for every conversion. A failed TryParse writes a
                // default into them, which does no harm because each is assigned to the model only
                // when its parse succeeds.
                Int32 Numero;
                Decimal Numero2;
                DateTime Fecha;

                EntFacturaModel Model = new EntFacturaModel();

                // CodigoEmpresa is an Int32 field, so a value of 7 round-trips as "7" and then 7.
                if (Int32.TryParse(_CodigoEmpresa.Value.ToString(), out Numero))
                    Model.CodigoEmpresa = Numero;

                if (Int32.TryParse(_CodigoExpediente.Value.ToString(), out Numero))
                    Model.CodigoExpediente = Numero;

                if (Int32.TryParse(_CodigoFacturaAgrupada.Value.ToString(), out Numero))
                    Model.CodigoFacturaAgrupada = Numero;

                if (Int32.TryParse(_CodigoUsuarioCreacion.Value.ToString(), out Numero))
                    Model.CodigoUsuarioCreacion = Numero;

                if (Int32.TryParse(_CodigoUsuarioVolcado.Value.ToString(), out Numero))
                    Model.CodigiUsuarioVolcado = Numero;

                if (Decimal.TryParse(_Contabilizada.Value.ToString(), out Numero2))
                    Model.Contabilizada = Numero2;

                Model.CuentaContableCliente = _CuentaContableCliente.Value.ToString();

                Model.CuentaContableIngreso = _CuentaContableIngreso.Value.ToString();

                Model.Delegacion = _Delegacion.Value.ToString();

                // Dates are written with ToString and read back with DateTime.TryParse, both under
                // the current culture, so the round trip holds as long as the culture does not
                // change between the two calls.
                if (DateTime.TryParse(_FechaCreacion.Value.ToString(), out Fecha))
                    Model.FechaCreacion = Fecha;

                if (DateTime.TryParse(_FechaEnvioBanco.Value.ToString(), out Fecha))
                    Model.FechaEnvioBanco = Fecha;

                if (DateTime.TryParse(_FechaFactura.Value.ToString(), out Fecha))
                    Model.FechaFactura = Fecha;

                // Under a culture whose decimal separator is a point, an ImporteBase of 100.50
                // becomes the text "100.50" and parses back to 100.50. The same current-culture
                // pairing applies to ImporteIVA, ImporteTotal and PorcentajeIVA.
                if (Decimal.TryParse(_ImporteBase.Value.ToString(), out Numero2))
                    Model.ImporteBase = Numero2;

                if (Decimal.TryParse(_ImporteIVA.Value.ToString(), out Numero2))
                    Model.ImporteIVA = Numero2;

                if (Decimal.TryParse(_ImporteTotal.Value.ToString(), out Numero2))
                    Model.ImporteTotal = Numero2;

                Model.NumeroExpediente = _NumeroExpediente.Value.ToString();
                Model.NumeroFactura = _NumeroFactura.Value.ToString();
                // Comes from the aliased column of the joined table, so it holds the grouped
                // invoice's number rather than this invoice's own.
                Model.NumeroFacturaAgrupada = _NumeroFacturaAgrupada.Value.ToString();

                // Orden is not passed: the model has no property for it.
                if (Decimal.TryParse(_PorcentajeIVA.Value.ToString(), out Numero2))
                    Model.PorcentajeIVA = Numero2;

                // Estado is stored as Int16 and read with Int32.TryParse, so any stored value
                // fits.
                if (Int32.TryParse(_Estado.Value.ToString(), out Numero))
                    Model.Estado = Numero;

                if (DateTime.TryParse(_FechaCobro.Value.ToString(), out Fecha))
                    Model.FechaCobro = Fecha;

                if (Int32.TryParse(_FacturaNoNavision.Value.ToString(), out Numero))
                    Model.FacturaNoNavision = Numero;

                return Model;
            }
            catch (Exception ex)
            {

                // Every exception from the conversion above is passed back to the caller.
                throw ex;
            }
        }
    }
}
