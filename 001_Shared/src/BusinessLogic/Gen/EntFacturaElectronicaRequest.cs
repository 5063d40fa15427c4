using System; 
using System.Collections.Generic; 
using System.Runtime.Serialization; 
using Generic.ModeledBusiness; 
using Generic.Interfaces; using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Clase generada en automático con los campos correspondientes a la tabla FacturaElectronica de la base de datos SIE_MX.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaElectronicaRequest : GenericModel, IDocumentacion
    {
        //Atributos
        #region Atributos

        private Field _Id = new Field("FacturaElectronica.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Each Field pairs a qualified column name with its DbType, its owning table and a display
        /// label. The last argument attaches a search type, so the id can be picked through a
        /// lookup.
        /// </summary>
        private Field _IdVertical = new Field("FacturaElectronica.IdVertical", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Vertical", false, false, false, true, (Type)null, Shared.Tipos.TipoBusqueda.SkynetVertical);
        /// <summary>
        /// This field takes a lookup search type, like IdVertical. IdUnidadOperativa is marked
        /// required, so validation rejects the invoice while this field is empty.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("FacturaElectronica.IdUnidadOperativa", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Código Unidad Operativa", false, false, false, true, (Type)null, Shared.Tipos.TipoBusqueda.SkyNetUnidadOperativa);
        /// <summary>
        /// Unlike IdVertical and IdUnidadOperativa, this property has no RequiredFieldValidator, so
        /// an invoice can pass validation without a company.
        /// </summary>
        private Field _IdEmpresa = new Field("FacturaElectronica.IdEmpresa", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Empresa", false, false, false, true, (Type)null, Shared.Tipos.TipoBusqueda.SkyNetEmpresa);
        /// <summary>
        /// The invoice number is stored as a string, so leading zeros and letters are kept. Its
        /// final flag is true, unlike most of the fields around it.
        /// </summary>
        private Field _NumeroFactura = new Field("FacturaElectronica.NumeroFactura", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Número Factura", false, false, false, false, false, true);
        private Field _NumeroFacturaBanco = new Field("FacturaElectronica.NumeroFacturaBanco", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Número Factura Banco", false, false, false, false, false, false);
        private Field _IdFacturaVertical = new Field("FacturaElectronica.IdFacturaVertical", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Factura Vertical", false, false, false, false, false, false);
        private Field _IdDelegacion = new Field("FacturaElectronica.IdDelegacion", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Delegación", false, false, false, false, false, false);
        /// <summary>
        /// ImporteBase, PorcentajeIVA, ImporteIVA and ImporteTotal are stored independently and no
        /// code here derives one from another. With a base of 1000 and a rate of 16, any tax of 160
        /// and total of 1160 must be set by the caller.
        /// </summary>
        private Field _ImporteBase = new Field("FacturaElectronica.ImporteBase", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Importe Base", false, false, false, false, false, false);
        private Field _PorcentajeIVA = new Field("FacturaElectronica.PorcentajeIVA", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Porcentaje IVA", false, false, false, false, false, false);
        private Field _ImporteIVA = new Field("FacturaElectronica.ImporteIVA", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Importe IVA", false, false, false, false, false, false);
        private Field _ImporteTotal = new Field("FacturaElectronica.ImporteTotal", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Importe Total", false, false, false, false, false, false); 
        /// <summary>
        /// The invoice date sets its final flag to true, unlike the creation date. Its property
        /// also carries a DateFormatValidator.
        /// </summary>
        private Field _FechaFactura = new Field("FacturaElectronica.FechaFactura", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Fecha Factura", false, false, false, false, false, true);
        private Field _FechaCreacion = new Field("FacturaElectronica.FechaCreacion", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Fecha Creación", false, false, false, false, false, false);
        /// <summary>
        /// This constructor takes four flags instead of six. Changing its arguments may select a
        /// different Field overload.
        /// </summary>
        private Field _FechaVencimiento = new Field("FacturaElectronica.FechaVencimiento", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Fecha Vencimiento", false, false, false, false); 
        private Field _IdUsuarioCreacion = new Field("FacturaElectronica.IdUsuarioCreacion", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Usuario Creación", false, false, false, false, false, false);
        /// <summary>
        /// The email is held as text next to IdUsuarioCreacion. It is limited to 100 characters by
        /// the property attribute.
        /// </summary>
        private Field _UsuarioEmail = new Field("FacturaElectronica.UsuarioEmail", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Usuario Email", false, false, false, false, false, false);
        private Field _Descripcion = new Field("FacturaElectronica.Descripcion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Descripción", false, false, false, false, false, false);
        private Field _EmisorNIF = new Field("FacturaElectronica.EmisorNIF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor NIF", false, false, false, false, false, false);
        private Field _EmisorNombreRazon = new Field("FacturaElectronica.EmisorNombreRazon", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor Nombre Razón", false, false, false, false, false, false);
        private Field _EmisorApellido1 = new Field("FacturaElectronica.EmisorApellido1", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor Primer Apellido", false, false, false, false, false, false);
        private Field _EmisorApellido2 = new Field("FacturaElectronica.EmisorApellido2", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor Segundo Apellido", false, false, false, false, false, false);
        private Field _EmisorDireccion = new Field("FacturaElectronica.EmisorDireccion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor Dirección", false, false, false, false, false, false);
        private Field _EmisorCP = new Field("FacturaElectronica.EmisorCP", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor CP", false, false, false, false, false, false);
        private Field _EmisorPoblacion = new Field("FacturaElectronica.EmisorPoblacion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor Poblacion", false, false, false, false, false, false);
        private Field _EmisorProvincia = new Field("FacturaElectronica.EmisorProvincia", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Emisor Provincia", false, false, false, false, false, false);
        private Field _IdEmisorPais = new Field("FacturaElectronica.IdEmisorPais", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Emisor Pais", false, false, false, false, false, false);
        private Field _ReceptorNIF = new Field("FacturaElectronica.ReceptorNIF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor NIF", false, false, false, false, false, false);
        private Field _ReceptorNombreRazon = new Field("FacturaElectronica.ReceptorNombreRazon", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor Nombre Razon", false, false, false, false, false, false);
        private Field _ReceptorApellido1 = new Field("FacturaElectronica.ReceptorApellido1", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor Primer Apellido", false, false, false, false, false, false);
        private Field _ReceptorApellido2 = new Field("FacturaElectronica.ReceptorApellido2", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor Segundo Apellido", false, false, false, false, false, false);
        private Field _ReceptorDireccion = new Field("FacturaElectronica.ReceptorDireccion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor Direccion", false, false, false, false, false, false);
        private Field _ReceptorCP = new Field("FacturaElectronica.ReceptorCP", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor CP", false, false, false, false, false, false);
        private Field _ReceptorPoblacion = new Field("FacturaElectronica.ReceptorPoblacion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor Poblacion", false, false, false, false, false, false);
        private Field _ReceptorProvincia = new Field("FacturaElectronica.ReceptorProvincia", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Receptor Provincia", false, false, false, false, false, false);
        private Field _IdReceptorPais = new Field("FacturaElectronica.IdReceptorPais", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FacturaElectronica, "Id Receptor Pais", false, false, false, false, false, false);
        /// <summary>
        /// The account is kept as free text. The only check on it here is the 50-character limit on
        /// the property.
        /// </summary>
        private Field _IBANCuentaCargo = new Field("FacturaElectronica.IBANCuentaCargo", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FacturaElectronica, "IBAN Cuenta Cargo", false, false, false, false, false, false);
        /// <summary>
        /// The expression carries an alias, so the joined name comes back as column "Vertical". It
        /// is filled only through the left join added in the constructor.
        /// </summary>
        private Field _Vertical = new Field("Vertical.Nombre AS Vertical", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);
        /// <summary>
        /// The joined name is aliased as "UnidadOperativa". It stays empty when the invoice has no
        /// matching unit, because the join is a left join.
        /// </summary>
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa",System.Data.DbType.String, Shared.Tipos.TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false, false);
        /// <summary>
        /// The joined name is aliased as "Empresa". Because IdEmpresa is optional, the left join
        /// keeps the invoice and leaves this null.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false, false, false);
        /// <summary>
        /// The alias is "NombreDelegacion", not "Delegacion". Code that reads results must use the
        /// alias, so keep the two in step.
        /// </summary>
        private Field _Delegacion = new Field("Delegacion.Nombre AS NombreDelegacion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Delegacion, "Nombre Delegación",false,false,false,false,false,true);
        
    #endregion

        #region Constructores
          
        /// <summary>
        /// Constructor por default de la clase.
        /// </summary>
        public EntFacturaElectronicaRequest()
        {   
            //Para indicar que la entidad puede tener documentacion relacionada
            this.HasFiles = true;

            //Se agregan las relaciones
            //FacturaElectronica -> Vertical                        
            List<Condition> conditionList1 = new List<Condition>();
            // Both sides of the condition are built from the enum names plus a column. Renaming a
            // TipoTablaBD member therefore changes the SQL table name used here.
            conditionList1.Add(new Condition((TipoTablaBD.FacturaElectronica).ToString() + "." + "IdVertical", (TipoTablaBD.Vertical).ToString() + "." + "Id"));
            // A left join keeps invoices whose IdVertical has no match. Switching to an inner join
            // would drop those invoices from the results.
            Relation relationFacturaElectronicaVertical = new Relation(Shared.Tipos.TipoTablaBD.FacturaElectronica, Shared.Tipos.TipoTablaBD.Vertical, RelationType.leftJoin, conditionList1);
            // The aliased Vertical column depends on this relation being in RelationList. Without
            // it the query would name a table that is not joined.
            this.RelationList.Add(relationFacturaElectronicaVertical);
          
            // FacturaElectronica -> UnidadOperativa
            List<Condition> conditionList2 = new List<Condition>();
            // The unit name column comes from this join on IdUnidadOperativa to
            // UnidadOperativa.Id.
            conditionList2.Add(new Condition((TipoTablaBD.FacturaElectronica).ToString() + "." + "IdUnidadOperativa", (TipoTablaBD.UnidadOperativa).ToString() + "." + "Id"));
            // This is a left join, so an invoice whose unit id does not match any row still
            // appears in results.
            Relation relationFacturaElectronicaUnidadOperativa = new Relation(Shared.Tipos.TipoTablaBD.FacturaElectronica, Shared.Tipos.TipoTablaBD.UnidadOperativa, RelationType.leftJoin, conditionList2);
            this.RelationList.Add(relationFacturaElectronicaUnidadOperativa);

            // FacturaElectronica -> Empresa
            List<Condition> conditionList3 = new List<Condition>();
            // The company name column comes from this join on IdEmpresa to Empresa.Id.
            conditionList3.Add(new Condition((TipoTablaBD.FacturaElectronica).ToString() + "." + "IdEmpresa", (TipoTablaBD.Empresa).ToString() + "." + "Id"));
            // Because IdEmpresa is not required, this must stay a left join. An inner join would
            // hide invoices that have no company.
            Relation relationFacturaElectronicaEmpresa = new Relation(Shared.Tipos.TipoTablaBD.FacturaElectronica, Shared.Tipos.TipoTablaBD.Empresa, RelationType.leftJoin, conditionList3);
            this.RelationList.Add(relationFacturaElectronicaEmpresa);

            // FacturaElectronica -> Delegacion
            List<Condition> conditionList4 = new List<Condition>();
            // The delegation name aliased as NombreDelegacion depends on this join from
            // IdDelegacion to Delegacion.Id.
            conditionList4.Add(new Condition((TipoTablaBD.FacturaElectronica).ToString() + "." + "IdDelegacion", (TipoTablaBD.Delegacion).ToString() + "." + "Id"));
            // This is a left join, so invoices whose IdDelegacion matches no delegation still
            // appear.
            Relation relationFacturaElectronicaDelegacion = new Relation(Shared.Tipos.TipoTablaBD.FacturaElectronica, Shared.Tipos.TipoTablaBD.Delegacion, RelationType.leftJoin, conditionList4);
            this.RelationList.Add(relationFacturaElectronicaDelegacion);
        }
		
		#endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el valor relacionado con el Id de la factura electrónica
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador de la vertical
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdVertical
        {
            // IdVertical is required, so validation rejects an invoice while this field is empty.
            get { return this._IdVertical; }
            set { this._IdVertical = value; }
        }


        /// <summary>
        /// Obtiene o establece el valor relacionado con el Id de la UnidadOperativa de Skynet que realiza el pago de la factura
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdUnidadOperativa
        {
            // IdUnidadOperativa is required, so validation rejects an invoice while this field is
            // empty.
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con el Id de la Empresa de Skynet que realiza el pago de la factura
        /// </summary>
        [DataMember]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con el Número de Factura de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con el Número de Factura dado por el banco de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }
            set { _NumeroFacturaBanco = value; }
        }

        /// <summary>
        /// Obtiene o establece el campo de IdFacturaVertical
        /// </summary>
        [DataMember]
        public Field IdFacturaVertical
        {
            get { return _IdFacturaVertical; }
            set { _IdFacturaVertical = value; }
        }

        /// <summary>
        /// Obtiene o establece el campo IdDelegacion donde se creo la factura
        /// </summary>
        [DataMember]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el campo ImporteBase de la factura
        /// </summary>
        [DataMember]
        public Field ImporteBase
        {
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }

        /// <summary>
        /// Obtiene o establece el campo PorcentajeIVA de la factura
        /// </summary>
        [DataMember]
        public Field PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con ImporteIVA en pesos del FacturaElectronica
        /// </summary>
        [DataMember]
        public Field ImporteIVA
        {
            get { return _ImporteIVA; }
            set { _ImporteIVA = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con el ImporteTotal en pesos de la FacturaElectronica
        /// </summary>
        [DataMember]
        public Field ImporteTotal
        {
            get { return _ImporteTotal; }
            set { _ImporteTotal = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la FechaFactura de la FacturaElectronica
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la FechaCreacion de la FacturaElectronica
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la FechaVencimiento de la FacturaElectronica
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        /// <summary>
        /// Obtiene o establece un identificador del usuario que creo la FacturaElectronica
        /// </summary>
        [DataMember]
        public Field IdUsuarioCreacion
        {
            get { return _IdUsuarioCreacion; }
            set { _IdUsuarioCreacion = value; }
        }

        /// <summary>
        /// Obtiene o establece un email del usuario que creo la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field UsuarioEmail
        {
            get { return _UsuarioEmail; }
            set { _UsuarioEmail = value; }
        }

        /// <summary>
        /// Obtiene o establece la Descripcion de la FacturaElectronica 
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }


        /// <summary>
        /// Obtiene o establece el NIF del Emisor de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field EmisorNIF
        {
            get { return _EmisorNIF; }
            set { _EmisorNIF = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorNombreRazon de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field EmisorNombreRazon
        {
            get { return _EmisorNombreRazon; }
            set { _EmisorNombreRazon = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorApellido1 de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field EmisorApellido1
        {
            get { return _EmisorApellido1; }
            set { _EmisorApellido1 = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorApellido2 de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field EmisorApellido2
        {
            get { return _EmisorApellido2; }
            set { _EmisorApellido2 = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorDireccion de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field EmisorDireccion
        {
            get { return _EmisorDireccion; }
            set { _EmisorDireccion = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorCP de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field EmisorCP
        {
            // The postal code is stored as a string, which keeps leading zeros. Its length is
            // limited to 5 characters.
            get { return _EmisorCP; }
            set { _EmisorCP = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorPoblacion de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field EmisorPoblacion
        {
            get { return _EmisorPoblacion; }
            set { _EmisorPoblacion = value; }
        }


        /// <summary>
        /// Obtiene o establece el EmisorProvincia de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field EmisorProvincia
        {
            get { return _EmisorProvincia; }
            set { _EmisorProvincia = value; }
        }


        /// <summary>
        /// Obtiene o establece el IdEmisorPais de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdEmisorPais
        {
            get { return _IdEmisorPais; }
            set { _IdEmisorPais = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorNIF de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field ReceptorNIF
        {
            get { return _ReceptorNIF; }
            set { _ReceptorNIF = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorNombreRazon de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field ReceptorNombreRazon
        {
            get { return _ReceptorNombreRazon; }
            set { _ReceptorNombreRazon = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorApellido1 de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field ReceptorApellido1
        {
            get { return _ReceptorApellido1; }
            set { _ReceptorApellido1 = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorApellido2 de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field ReceptorApellido2
        {
            get { return _ReceptorApellido2; }
            set { _ReceptorApellido2 = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorDireccion de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field ReceptorDireccion
        {
            get { return _ReceptorDireccion; }
            set { _ReceptorDireccion = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorCP de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field ReceptorCP
        {
            // The postal code is stored as a string, which keeps leading zeros. Its length is
            // limited to 5 characters.
            get { return _ReceptorCP; }
            set { _ReceptorCP = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorPoblacion de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field ReceptorPoblacion
        {
            get { return _ReceptorPoblacion; }
            set { _ReceptorPoblacion = value; }
        }


        /// <summary>
        /// Obtiene o establece el ReceptorProvincia de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field ReceptorProvincia
        {
            get { return _ReceptorProvincia; }
            set { _ReceptorProvincia = value; }
        }


        /// <summary>
        /// Obtiene o establece el IdReceptorPais de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdReceptorPais
        {
            get { return _IdReceptorPais; }
            set { _IdReceptorPais = value; }
        }


        /// <summary>
        /// Obtiene o establece el IBANCuentaCargo de la FacturaElectronica
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IBANCuentaCargo
        {
            get { return _IBANCuentaCargo; }
            set { _IBANCuentaCargo = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre de la Vertical
        /// </summary>        
        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre de la Empresa
        /// </summary>        
        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre de la UnidadOperativa
        /// </summary>        
        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        #endregion
    }
}
