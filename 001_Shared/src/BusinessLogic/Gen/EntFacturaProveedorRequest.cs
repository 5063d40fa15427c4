/*
 * Describes the FacturaProveedor table as a GenericModel request. Each property is a Field naming
 * a qualified column, its DbType, owning table and display label, and validator attributes on the
 * properties state which values are accepted. The constructor sets HasFiles and Auditar and
 * registers two INNER relations, one from IdProveedor to Proveedor.Id and one from IdEmpresa to
 * Empresa.Id. The Empresa and Proveedor fields need these relations because they name columns of
 * the joined tables. The column names match the DataTableColumnAssignation names of
 * EntFacturaProveedorModel.
 */
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntFacturaProveedorRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// Id passes true in its first four flags, unlike the other fields; Field decides what
        /// those flags mean.
        /// </summary>
        private Field _Id = new Field("FacturaProveedor.Id", DbType.Int32, TipoTablaBD.FacturaProveedor, "Id", true, true, true, true, false, false);
        /// <summary>
        /// IdEmpresa and IdProveedor pass null and a TipoBusqueda value in the last two positions,
        /// where Id and Numero pass booleans.
        /// </summary>
        private Field _IdEmpresa = new Field("FacturaProveedor.IdEmpresa", DbType.Int32, TipoTablaBD.FacturaProveedor, "Id Empresa", false, false,false, true, null, TipoBusqueda.SkyNetEmpresa);
        private Field _IdProveedor = new Field("FacturaProveedor.IdProveedor", DbType.Int32, TipoTablaBD.FacturaProveedor, "Id Proveedor", false, false, false, true, null, TipoBusqueda.SkyNetProveedor);
        /// <summary>
        /// Numero and Fecha differ from EmisorNombre only in the last flag, which is true instead
        /// of false.
        /// </summary>
        private Field _Numero = new Field("FacturaProveedor.Numero", DbType.String, TipoTablaBD.FacturaProveedor, "Numero", false, false, false, true, false, true);
        private Field _Fecha = new Field("FacturaProveedor.Fecha", DbType.DateTime, TipoTablaBD.FacturaProveedor, "Fecha", false, false, false, true, false, true);
        private Field _EmisorNombre = new Field("FacturaProveedor.EmisorNombre", DbType.String, TipoTablaBD.FacturaProveedor, "Emisor Nombre", false, false, false, true, false, false);
        private Field _EmisorDocumentoIdentificativo = new Field("FacturaProveedor.EmisorDocumentoIdentificativo", DbType.String, TipoTablaBD.FacturaProveedor, "Emisor NIF/CIF");
        private Field _EmisorDireccion = new Field("FacturaProveedor.EmisorDireccion", DbType.String, TipoTablaBD.FacturaProveedor, "Emisor Direccion");
        private Field _EmisorMunicipio = new Field("FacturaProveedor.EmisorMunicipio", DbType.String, TipoTablaBD.FacturaProveedor, "Emisor Municipio");
        private Field _EmisorProvincia = new Field("FacturaProveedor.EmisorProvincia", DbType.String, TipoTablaBD.FacturaProveedor, "Emisor Provincia");
        private Field _EmisorCP = new Field("FacturaProveedor.EmisorCP", DbType.String, TipoTablaBD.FacturaProveedor, "Emisor CP");
        private Field _BaseImponible = new Field("FacturaProveedor.BaseImponible", DbType.Decimal, TipoTablaBD.FacturaProveedor, "BaseImponible");
        private Field _Impuestos = new Field("FacturaProveedor.Impuestos", DbType.Decimal, TipoTablaBD.FacturaProveedor, "Impuestos");
        private Field _IRPF = new Field("FacturaProveedor.IRPF", DbType.Decimal, TipoTablaBD.FacturaProveedor, "IRPF");
        private Field _Total = new Field("FacturaProveedor.Total", DbType.Decimal, TipoTablaBD.FacturaProveedor, "Total");
        private Field _Descuento = new Field("FacturaProveedor.Descuento", DbType.Decimal, TipoTablaBD.FacturaProveedor, "Descuento");
        private Field _Suplido = new Field("FacturaProveedor.Suplido", DbType.Decimal, TipoTablaBD.FacturaProveedor, "Suplido");
        private Field _Observaciones = new Field("FacturaProveedor.Observaciones", DbType.String, TipoTablaBD.FacturaProveedor, "Observaciones Pie Factura");
        /// <summary>
        /// This is a select expression with an alias rather than a plain column. It reads Nombre
        /// from the joined Proveedor table and names it Proveedor, which only resolves because the
        /// constructor adds the Proveedor relation; Empresa below works the same way with the
        /// Empresa relation.
        /// </summary>
        private Field _Proveedor = new Field("Proveedor.Nombre AS Proveedor", DbType.String, TipoTablaBD.Proveedor, "Proveedor");
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Empresa");

        /// <summary>
        /// HasFiles and Auditar apply to the whole model; Fecha is the only field whose Auditar is
        /// set here.
        /// </summary>
        public EntFacturaProveedorRequest()
        {
            HasFiles = true;
            Auditar = true;
            Fecha.Auditar = true;

            // Each Condition pairs two table.column texts. The format "{0}.{1}" joins the table
            // with the column name, and nameof gives the literal texts IdProveedor and Id, so the
            // condition compares the invoice's IdProveedor with the supplier's Id.
            List<Condition> relationConditionList = new List<Condition>();
            relationConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.FacturaProveedor, nameof(IdProveedor)), string.Format("{0}.{1}", TipoTablaBD.Proveedor, nameof(Id))));
            // Declared INNER, so the join needs a matching Proveedor row for each invoice.
            Relation rel = new Relation(TipoTablaBD.FacturaProveedor, TipoTablaBD.Proveedor, Generic.ModeledBusiness.RelationType.INNER, relationConditionList);
            RelationList.Add(rel);

            // Same pattern for the company: FacturaProveedor.IdEmpresa is joined to Empresa.Id,
            // also INNER. Both relations go into RelationList, which the Empresa and Proveedor
            // fields depend on.
            List<Condition> empresaRelationConditionList = new List<Condition>();
            empresaRelationConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.FacturaProveedor, nameof(IdEmpresa)), string.Format("{0}.{1}", TipoTablaBD.Empresa, nameof(Id))));
            Relation relEmpresa = new Relation(TipoTablaBD.FacturaProveedor, TipoTablaBD.Empresa, Generic.ModeledBusiness.RelationType.INNER, empresaRelationConditionList);
            RelationList.Add(relEmpresa);
        }

        [DataMember]
        public Field Id { get => _Id; set => _Id = value; }
        
        /// <summary>
        /// IdEmpresa carries only a numeric check; IdProveedor below is marked required instead.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdEmpresa { get => _IdEmpresa; set => _IdEmpresa = value; }
        
        [DataMember]
        [RequiredFieldValidator]
        public Field IdProveedor { get => _IdProveedor; set => _IdProveedor = value; }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field Numero { get => _Numero; set => _Numero = value; }
        
        /// <summary>
        /// Fecha is required, and the constructor also marks it for auditing.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field Fecha { get => _Fecha; set => _Fecha = value; }
        
        
        [DataMember]
        [StringLengthValidator(250)]
        public Field EmisorNombre { get => _EmisorNombre; set => _EmisorNombre = value; }
        
        /// <summary>
        /// The identification document and EmisorCP are both capped at 10 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field EmisorDocumentoIdentificativo { get => _EmisorDocumentoIdentificativo; set => _EmisorDocumentoIdentificativo = value; }
        
        [DataMember]
        [StringLengthValidator(500)]
        public Field EmisorDireccion { get => _EmisorDireccion; set => _EmisorDireccion = value; }
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field EmisorMunicipio { get => _EmisorMunicipio; set => _EmisorMunicipio = value; }
        
        [DataMember]
        [StringLengthValidator(50)]
        public Field EmisorProvincia { get => _EmisorProvincia; set => _EmisorProvincia = value; }
        
        [DataMember]
        [StringLengthValidator(10)]
        public Field EmisorCP { get => _EmisorCP; set => _EmisorCP = value; }
        
        /// <summary>
        /// The amount fields get only a numeric check; none is required, and Total is not derived
        /// from the others here.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field BaseImponible { get => _BaseImponible; set => _BaseImponible = value; }

        [DataMember]
        [IsNumericValidator]
        public Field Descuento { get => _Descuento; set => _Descuento = value; }

        [DataMember]
        [IsNumericValidator]
        public Field Impuestos { get => _Impuestos; set => _Impuestos = value; }
        
        [DataMember]
        [IsNumericValidator]
        public Field IRPF { get => _IRPF; set => _IRPF = value; }

        [DataMember]
        [IsNumericValidator]
        public Field Suplido { get => _Suplido; set => _Suplido = value; }
        
        [DataMember]
        [IsNumericValidator]
        public Field Total { get => _Total; set => _Total = value; }

        [DataMember]
        [StringLengthValidator(2000)]
        public Field Observaciones { get => _Observaciones; set => _Observaciones = value; }

        /// <summary>
        /// Empresa and Proveedor have no validators; they come from the joined tables rather than
        /// from the invoice row.
        /// </summary>
        [DataMember]
        public Field Empresa { get => _Empresa; set => _Empresa = value; }

        [DataMember]
        public Field Proveedor { get => _Proveedor; set => _Proveedor = value; }
    }
}
