/*
 * Describes a Factura record as a set of Field objects. Each Field gives a column or SQL
 * expression, a DbType, a source table and a display label. The public properties expose those
 * Field objects for serialization and attribute-based validation. The constructor registers the
 * relations that let columns from UnidadOperativa, SujetoPasivo, CondicionPagoUO, Empresa and
 * PlazoPago be read beside the Factura columns. Three lists carry invoice lines, discounts and
 * suplidos as child request objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.BusinessLogic.Gen;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
    [Serializable()]
    [DataContract()]    
    public class EntFacturaRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// The Fields from here through _IdSujetoPasivoHistorico qualify their first argument with
        /// the Factura prefix, so they read columns of Factura itself rather than of a joined
        /// table.
        /// </summary>
        private Field _Id = new Field("Factura.Id", DbType.Int32, TipoTablaBD.Factura, "Id", true, true, true, true, false, false);
        /// <summary>
        /// This overload ends with null and a TipoBusqueda value, as do IdSujetoPasivo, IdEmpresa
        /// and IdProducto, while most other Fields end with two booleans; keep the argument shape
        /// of the overload being copied when adding a Field.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("Factura.IdUnidadOperativa", DbType.Int32, TipoTablaBD.Factura, "Código Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa);
        /// <summary>
        /// IdSujetoPasivo is stored on Factura, but the SujetoPasivo join in the constructor uses
        /// IdSujetoPasivoHistorico, so this column does not decide which subject row is read.
        /// </summary>
        private Field _IdSujetoPasivo = new Field("Factura.IdSujetoPasivo", DbType.Int32, TipoTablaBD.Factura, "Id Sujeto Pasivo", false, false, false, true, null, TipoBusqueda.SkyNetPersona);
        private Field _Numero = new Field("Factura.Numero", DbType.String, TipoTablaBD.Factura, "Numero", false, false, false, true, false, true);
        private Field _Fecha = new Field("Factura.Fecha", DbType.DateTime, TipoTablaBD.Factura, "Fecha", false, false, false, true, false, true);
        private Field _IdCondicionPagoUO = new Field("Factura.IdCondicionPagoUO", DbType.Int32, TipoTablaBD.Factura, "Id Condición Pago", false, false, false, true, false, false);
        private Field _FechaVolcadoDynamics = new Field("Factura.FechaVolcadoDynamics", DbType.DateTime, TipoTablaBD.Factura, "Fecha Volcado Dynamics", false, false, false, false, false, false);
        private Field _IdEmpresa = new Field("Factura.IdEmpresa", DbType.Int32, TipoTablaBD.Factura, "Id Empresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa);
        private Field _BaseImponible = new Field("Factura.BaseImponible", DbType.Decimal, TipoTablaBD.Factura, "BaseImponible", false, false, false, false, false, false);
        private Field _Impuestos = new Field("Factura.Impuestos", DbType.Decimal, TipoTablaBD.Factura, "Impuestos", false, false, false, false, false, false);
        private Field _Total = new Field("Factura.Total", DbType.Decimal, TipoTablaBD.Factura, "Total", false, false, false, false, false, false);
        private Field _Descuento = new Field("Factura.Descuento", DbType.Decimal, TipoTablaBD.Factura, "Descuento", false, false, false, false, false, false);
        private Field _NumeroFacturaBanco = new Field("Factura.NumeroFacturaBanco", DbType.String, TipoTablaBD.Factura, "Número Factura Banco", false, false, false, false);
        private Field _Suplido = new Field("Factura.Suplido", DbType.Decimal, TipoTablaBD.Factura, "Suplido", false, false, false, false, false, false);
        private Field _ObservacionesPieFactura = new Field("Factura.ObservacionesPieFactura", DbType.String, TipoTablaBD.Factura, "Observaciones Pie Factura", false, false, false, false, false, false);
        private Field _FechaVencimiento = new Field("Factura.FechaVencimiento", DbType.DateTime, TipoTablaBD.Factura, "Fecha Vencimiento", false, false, false, false, false, false);
        private Field _IdSujetoPasivoHistorico = new Field("Factura.IdSujetoPasivoHistorico", DbType.Int32, TipoTablaBD.Factura, "Id Sujeto Pasivo Historico", false, false, false, true, false, false);
        /// <summary>
        /// The property is called IdReferencia but the column text is Factura.IdReferenciaCliente,
        /// so any query built from this Field uses the longer column name.
        /// </summary>
        private Field _IdReferencia = new Field("Factura.IdReferenciaCliente", DbType.String, "", "Referencia", false, false, false, false);
        private Field _IdProducto = new Field("Factura.IdProducto", DbType.Int32, "", "Producto", false, false, false, false, null, TipoBusqueda.SkyNetProducto, true);
        private Field _Producto = new Field("Factura.Producto", DbType.String, "", "Productos", false, false, false, false, false, false);

        private Field _CICA = new Field("Factura.CICA", DbType.String, TipoTablaBD.Factura, "CICA", false, false, false, false, false, false);
        private Field _FechaVolcadoAS400 = new Field("Factura.FechaVolcadoAS400", DbType.DateTime, TipoTablaBD.Factura, "FechaVolcadoAS400", false, false, false, false, false, true);
        private Field _NumeroAS400 = new Field("Factura.NumeroAS400", DbType.String, TipoTablaBD.Factura, "NumeroAS400", false, false, false, false, false, true);


        /// <summary>
        /// From here on the first argument is an expression over a joined table with an AS alias.
        /// The result column therefore carries the alias (UnidadOperativa, SujetoPasivo,
        /// NombreCondicionPagoUO, Empresa) rather than the property name, and each one names a
        /// table that only a constructor relation brings in.
        /// </summary>
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false, false);
        /// <summary>
        /// The full-name expression comes from EntSujetoPasivoRequest for the SujetoPasivo table
        /// and is then aliased. Because that table is joined on IdSujetoPasivoHistorico, the name
        /// shown is the one on the historical subject row.
        /// </summary>
        private Field _SujetoPasivo = new Field(EntSujetoPasivoRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.SujetoPasivo) + " AS SujetoPasivo", DbType.String, TipoTablaBD.SujetoPasivo, "Sujeto Pasivo", false, false, false, false, false, false);
        private Field _CondicionPagoUO = new Field("CondicionPagoUO.Nombre AS NombreCondicionPagoUO", DbType.String, TipoTablaBD.CondicionPagoUO, "Condición Pago", false, false, false, false, false, false);
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false, false, false);
        
        //PARA VOLCADO PLAZO PAGO
        private Field _SujetoPasivoNumeroDocumento = new Field("SujetoPasivo.NumeroDocumento AS SujetoPasivoNumeroDocumento", DbType.String, TipoTablaBD.SujetoPasivo, "CIF/NIF", false, false, false, false, false, false);
        /// <summary>
        /// The address text is built the same way, by the EntSujetoPasivoRequest helper plus an
        /// alias, and reads from the same historically-keyed SujetoPasivo row.
        /// </summary>
        private Field _SujetoPasivoDomicilio = new Field(EntSujetoPasivoRequest.GetSQL_VIACOMPLETA(TipoTablaBD.SujetoPasivo) +" AS SujetoPasivoDomicilio", DbType.String, TipoTablaBD.SujetoPasivo, "Domicilio", false, false, false, false, false, false);
        private Field _SujetoPasivoPoblacion = new Field("SujetoPasivo.NombreMunicipio AS SujetoPasivoPoblacion", DbType.String, TipoTablaBD.SujetoPasivo, "Poblacion", false, false, false, false, false, false);
        private Field _SujetoPasivoCP = new Field("SujetoPasivo.CodigoPostal AS SujetoPasivoCP", DbType.String, TipoTablaBD.SujetoPasivo, "CP", false, false, false, false, false, false);

        /// <summary>
        /// PlazoPago has no relation to Factura directly; this column is reached only through the
        /// CondicionPagoUO-to-PlazoPago relation added last in the constructor.
        /// </summary>
        private Field _NumeroDiasPlazoVencimiento = new Field("PlazoPago.NumeroDias", DbType.Int32, TipoTablaBD.PlazoPago, "Número Días", false, false, false, false, false, false);
        /// <summary>
        /// Numero1 and IBANCobroHonorarios name no table and carry no alias. The column text
        /// Numero1 does not match the property name CuentaContableClientes that exposes it.
        /// </summary>
        private Field _CuentaContableClientes = new Field("Numero1", DbType.String, "", "Cuenta Contable Cliente", false, false, false, false, false, false);

        private Field _IBANCobroHonorarios = new Field("IBANCobroHonorarios", DbType.String, "", "IBAN Cobro honorarios", false, false, false, false, false, false);

        /// <summary>
        /// DenominacionSocial is read from the same UnidadOperativa join as the Nombre column
        /// above.
        /// </summary>
        private Field _DenominacionSocial = new Field("UnidadOperativa.DenominacionSocial AS DenominacionSocial", DbType.String, TipoTablaBD.UnidadOperativa, "Denominación Social Unidad Operativa", false, false, false, false, false, false);
        
        /// <summary>
        /// Field initializers have already run when this body executes, so _Fecha exists when its
        /// Auditar flag is set. That flag belongs to this initial Field instance; a Field assigned
        /// later through the Fecha setter does not get it from here.
        /// </summary>
        public EntFacturaRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            this.Fecha.Auditar = true;
            //UnidadOperativa
            List<Condition> ConditionsListUO = new List<Condition>();
            // Each condition concatenates a table value, a dot and a column name, so both sides
            // read like the qualified column texts in the Field definitions; this one pairs
            // Factura.IdUnidadOperativa with UnidadOperativa.Id.
            ConditionsListUO.Add(new Condition(TipoTablaBD.Factura + "." + "IdUnidadOperativa", TipoTablaBD.UnidadOperativa + "." + "Id"));
            // Every relation in this constructor is RelationType.Inner. Of the Factura keys used
            // in them, IdUnidadOperativa and IdSujetoPasivoHistorico carry RequiredFieldValidator,
            // while IdCondicionPagoUO and IdEmpresa do not.
            Relation RelationUO = new Relation(TipoTablaBD.Factura, TipoTablaBD.UnidadOperativa, RelationType.Inner, ConditionsListUO);
            this.RelationList.Add(RelationUO);       
            //Cliente
            List<Condition> ConditionsListCliente = new List<Condition>();
            // The subject join uses IdSujetoPasivoHistorico, not IdSujetoPasivo. The name,
            // document number, address, town and postal code columns therefore all come from the
            // row this historical key selects.
            ConditionsListCliente.Add(new Condition(TipoTablaBD.Factura + "." +"IdSujetoPasivoHistorico", TipoTablaBD.SujetoPasivo + "." + "Id"));
            Relation RelationCliente = new Relation(TipoTablaBD.Factura, TipoTablaBD.SujetoPasivo, RelationType.Inner, ConditionsListCliente);
            this.RelationList.Add(RelationCliente);           
            //CondicionPagoUO
            List<Condition> ConditionsListCPU = new List<Condition>();
            ConditionsListCPU.Add(new Condition(TipoTablaBD.Factura + "." + "IdCondicionPagoUO", TipoTablaBD.CondicionPagoUO + "." + "Id"));            
            Relation RelationCPU = new Relation(TipoTablaBD.Factura, TipoTablaBD.CondicionPagoUO, RelationType.Inner, ConditionsListCPU);
            this.RelationList.Add(RelationCPU);
            //Empresa
            List<Condition> ConditionsListEmp = new List<Condition>();
            ConditionsListEmp.Add(new Condition(TipoTablaBD.Factura + "." +"IdEmpresa", TipoTablaBD.Empresa + "." + "Id"));            
            Relation RelationEmp = new Relation(TipoTablaBD.Factura, TipoTablaBD.Empresa, RelationType.Inner, ConditionsListEmp);
            this.RelationList.Add(RelationEmp);
            //PlazoPago
            List<Condition> ConditionsListPlazo = new List<Condition>();
            // This join starts from CondicionPagoUO rather than Factura, so it relies on the
            // CondicionPagoUO relation registered above it.
            ConditionsListPlazo.Add(new Condition(TipoTablaBD.CondicionPagoUO + "." + "IdPlazoPago", TipoTablaBD.PlazoPago + "." + "Id"));
            Relation RelationPlazo = new Relation(TipoTablaBD.CondicionPagoUO, TipoTablaBD.PlazoPago, RelationType.Inner, ConditionsListPlazo);
            this.RelationList.Add(RelationPlazo);
        }

        #region DATA PROPERTIES
        /// <summary>
        /// Every property hands out and replaces the whole Field object, not a value inside it.
        /// Assigning a new Field discards the table, label and flags the initializer gave that
        /// member.
        /// </summary>
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// IdUnidadOperativa, IdSujetoPasivo, Fecha and IdSujetoPasivoHistorico are the only
        /// members of this class marked with RequiredFieldValidator.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdSujetoPasivo
        {
            get { return _IdSujetoPasivo; }
            set { _IdSujetoPasivo = value; }
        }
        /// <summary>
        /// This limit is 15 characters. The other length limits here are 50 for NumeroFacturaBanco,
        /// CICA and NumeroAS400, and 2000 for ObservacionesPieFactura.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(15)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        /// <summary>
        /// Besides being required, this is the only Field whose Auditar flag the constructor
        /// switches on.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataMember()]
        [DateFormatValidator()]
        public Field FechaVencimiento
        {
            get { return _FechaVencimiento;}
            set { _FechaVencimiento = value;}
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
        [DataMember()]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        [DataMember()]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        [DataMember()]
        public Field SujetoPasivo
        {
            get { return _SujetoPasivo; }
            set { _SujetoPasivo = value; }
        }
        /// <summary>
        /// This Field is used as a join key in the constructor, yet it carries no validator
        /// attribute.
        /// </summary>
        [DataMember()]       
        public Field IdCondicionPagoUO
        {
            get { return _IdCondicionPagoUO; }
            set { _IdCondicionPagoUO = value; }
        }
        /// <summary>
        /// The property is CondicionPagoUO, but its result column is aliased NombreCondicionPagoUO.
        /// </summary>
        [DataMember()]
        public Field CondicionPagoUO
        {
            get { return _CondicionPagoUO; }
            set { _CondicionPagoUO = value; }
        }
        [DataMember()]
        public Field SujetoPasivoNumeroDocumento
        {
            get { return _SujetoPasivoNumeroDocumento; }
            set { _SujetoPasivoNumeroDocumento = value; }
        }
        [DataMember()]
        public Field SujetoPasivoDomicilio
        {
            get { return _SujetoPasivoDomicilio; }
            set { _SujetoPasivoDomicilio = value; }
        }
        [DataMember()]
        public Field SujetoPasivoPoblacion
        {
            get { return _SujetoPasivoPoblacion; }
            set { _SujetoPasivoPoblacion = value; }
        }
        [DataMember()]
        public Field SujetoPasivoCP
        {
            get { return _SujetoPasivoCP; }
            set { _SujetoPasivoCP = value; }
        }
        [DataMember()]
        public Field CuentaContableClientes
        {
            get { return _CuentaContableClientes; }
            set { _CuentaContableClientes = value; }
        }
        //PARA CANAL DE VOLCADO
        [DataMember()]       
        [DateFormatValidator()]    
        public Field FechaVolcadoDynamics
        {
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }       
        /// <summary>
        /// The three child lists (lines, discounts, suplidos) are declared after their properties
        /// and start empty only when the object is built with new. DataContractSerializer runs
        /// neither constructors nor field initializers, so a list absent from a deserialized
        /// message is null.
        /// </summary>
        [DataMember()]
        public List<EntLineaFacturaRequest> LineasFactura
        {
            get { return _LineasFactura; }
            set { _LineasFactura = value; }
        }
        private List<EntLineaFacturaRequest> _LineasFactura = new List<EntLineaFacturaRequest>();
        [DataMember()]
        [IsNumericValidator()]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field Descuento
        {
            get { return _Descuento; }
            set { _Descuento = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field Impuestos
        {
            get { return _Impuestos; }
            set { _Impuestos = value; }
        }       
        /// <summary>
        /// Suplido is a single decimal column on Factura, separate from the Suplidos list below.
        /// Unlike BaseImponible, Descuento, Impuestos and Total, it has no IsNumericValidator.
        /// </summary>
        [DataMember()]        
        public Field Suplido
        {
            get { return _Suplido; }
            set { _Suplido = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field Total
        {
            get { return _Total; }
            set { _Total = value; }
        }
        [DataMember()]       
        public Field IdReferencia
        {
            get { return _IdReferencia; }
            set { _IdReferencia = value; }
        }
        [DataMember()]
        public Field IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }
        [DataMember()]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        [DataMember()]       
        public Field IBANCobroHonorarios
        {
            get { return _IBANCobroHonorarios; }
            set { _IBANCobroHonorarios = value; }
        }
        [DataMember()]
        [StringLengthValidator(50)]
        public Field NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }
            set { _NumeroFacturaBanco = value; }
        }
        [DataMember()]
        [StringLengthValidator(2000)]
        public Field ObservacionesPieFactura
        {
            get { return _ObservacionesPieFactura; }
            set { _ObservacionesPieFactura= value; }
        }        
        /// <summary>
        /// Nothing in this class derives FechaVencimiento from this day count; the two are separate
        /// columns from different tables.
        /// </summary>
        [DataMember()]        
        public Field NumeroDiasPlazoVencimiento
        {
            get { return _NumeroDiasPlazoVencimiento; }
            set { _NumeroDiasPlazoVencimiento = value; }
        }
        [DataMember()]
        public List<EntFacturaDescuentoRequest> DescuentosFactura
        {
            get { return _DescuentosFactura; }
            set { _DescuentosFactura = value; }
        }
        private List<EntFacturaDescuentoRequest> _DescuentosFactura = new List<EntFacturaDescuentoRequest>();
        [DataMember()]
        public List<EntFacturaSuplidoRequest> Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos= value; }
        }
        private List<EntFacturaSuplidoRequest> _Suplidos = new List<EntFacturaSuplidoRequest>();
        [DataMember()]
        public Field DenominacionSocial
        {
            get
            {
                return _DenominacionSocial;
            }
            set
            {
                _DenominacionSocial = value;
            }
        }
        /// <summary>
        /// This is the key the SujetoPasivo relation joins on, and it is both required and checked
        /// as numeric.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field IdSujetoPasivoHistorico
        {
            get
            {
                return _IdSujetoPasivoHistorico;
            }
            set
            {
                _IdSujetoPasivoHistorico = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field CICA
        {
            get
            {
                return _CICA;
            }
            set
            {
                _CICA = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field NumeroAS400
        {
            get
            {
                return _NumeroAS400;
            }
            set
            {
                _NumeroAS400 = value;
            }
        }

        /// <summary>
        /// This date and NumeroAS400 each have their own validator, and neither is tied to the
        /// other here.
        /// </summary>
        [DataMember()]        
        [DateFormatValidator()]
        public Field FechaVolcadoAS400
        {
            get
            {
                return _FechaVolcadoAS400;
            }
            set
            {
                _FechaVolcadoAS400 = value;
            }
        }

        #endregion DATA PROPERTIES
    }
}
