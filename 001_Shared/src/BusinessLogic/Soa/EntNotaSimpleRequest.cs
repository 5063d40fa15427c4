/*
 * Describes the nota simple query for the generic model layer. Each Field pairs a SQL select
 * expression with a DbType and the table it belongs to, and the constructor registers the
 * relations those expressions need. NotaSimple is joined through Unique relations to
 * PeticionNotaSimple, Registro and FacturaProveedor on its IdPeticion, IdRegistroEmisor and
 * IdFacturaProveedor columns. Fields taken from those tables use AS aliases, so the result columns
 * match EntNotaSimpleModel's column names. Validator attributes on some properties mark which
 * inputs must be present, numeric, length-limited or date-formatted, and the class also sets
 * HasFiles and implements IDocumentacion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.BusinessLogic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Soa
{
    [DataContract, Serializable]
    public class EntNotaSimpleRequest: GenericModel, IDocumentacion
    {
        public EntNotaSimpleRequest()
        {
            // Sets the flag inherited from GenericModel before any relation is added.
            HasFiles = true;
      
            // Condition strings are built as "table.column" from the TipoTablaBD value, pairing
            // NotaSimple.IdPeticion with PeticionNotaSimple.Id. IdVertical, IdReferenciaPeticion,
            // IdLote and Expediente select PeticionNotaSimple columns and depend on this relation
            // being registered.
            List<Condition> condicionesPeticion = new List<Condition>();
            condicionesPeticion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.NotaSimple, "IdPeticion"),
                string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "Id")));
            Relation relationPeticion = new Relation(TipoTablaBD.NotaSimple, TipoTablaBD.PeticionNotaSimple, RelationType.Unique,
                condicionesPeticion);
            RelationList.Add(relationPeticion);

            // Joins on IdRegistroEmisor, so the RegistroEmisor expression can read Registro.Nombre
            // and Registro.Numero.
            List<Condition> condicionesRegistro = new List<Condition>();
            condicionesRegistro.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.NotaSimple, "IdRegistroEmisor"),
                string.Format("{0}.{1}", TipoTablaBD.Registro, "Id")));
            Relation relationRegistro = new Relation(TipoTablaBD.NotaSimple, TipoTablaBD.Registro, RelationType.Unique,
                condicionesRegistro);
            RelationList.Add(relationRegistro);

            // Joins on IdFacturaProveedor; NumeroFactura, FechaFactura, EmisorNombre and
            // EmisorDocumentoIdentificativo all read FacturaProveedor columns through it.
            List<Condition> condicionesFactura = new List<Condition>();
            condicionesFactura.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.NotaSimple, "IdFacturaProveedor"),
                string.Format("{0}.{1}", TipoTablaBD.FacturaProveedor, "Id")));
            Relation relationFactura = new Relation(TipoTablaBD.NotaSimple, TipoTablaBD.FacturaProveedor, RelationType.Unique,
                condicionesFactura);
            RelationList.Add(relationFactura);
        }

        /// <summary>
        /// Id is the only Field built with its first three boolean flags set to true; all others
        /// pass false there.
        /// </summary>
        Field _Id = new Field("NotaSimple.Id", System.Data.DbType.Int32, TipoTablaBD.NotaSimple, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The only property with a required validator, and it must also be numeric; it shares its
        /// fourth flag with Id, and this is the key the first relation joins on.
        /// </summary>
        Field _IdPeticion = new Field("NotaSimple.IdPeticion", System.Data.DbType.Int32, TipoTablaBD.NotaSimple, "Id Peticion", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdPeticion
        {
            get { return _IdPeticion; }
            set { _IdPeticion = value; }
        }

        /// <summary>
        /// Carries a string length validator set to 50.
        /// </summary>
        Field _IdFloti = new Field("NotaSimple.IdFloti", System.Data.DbType.String, TipoTablaBD.NotaSimple, "Id Floti", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdFloti
        {
            get { return _IdFloti; }
            set { _IdFloti = value; }
        }

        /// <summary>
        /// Must be numeric when given; the Registro relation joins on this column.
        /// </summary>
        Field _IdRegistroEmisor = new Field("NotaSimple.IdRegistroEmisor", System.Data.DbType.Int32, TipoTablaBD.NotaSimple, "Id Registro Emisor", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator()]
        public Field IdRegistroEmisor
        {
            get { return _IdRegistroEmisor; }
            set { _IdRegistroEmisor = value; }
        }

        Field _IdFacturaRegistro = new Field("NotaSimple.IdFacturaRegistro", System.Data.DbType.String, TipoTablaBD.NotaSimple, "Id Factura Registro", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdFacturaRegistro
        {
            get { return _IdFacturaRegistro; }
            set { _IdFacturaRegistro = value; }
        }

        /// <summary>
        /// Decimal column checked only as numeric, with no required validator, so it may be left
        /// empty.
        /// </summary>
        Field _ImporteReal = new Field("NotaSimple.ImporteReal", System.Data.DbType.Decimal, TipoTablaBD.NotaSimple, "Importe Real", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteReal
        {
            get { return _ImporteReal; }
            set { _ImporteReal = value; }
        }

        /// <summary>
        /// Reads from the joined PeticionNotaSimple row, so its owning table is PeticionNotaSimple;
        /// the AS alias keeps the result column named IdVertical.
        /// </summary>
        Field _IdVertical = new Field("PeticionNotaSimple.IdVertical AS IdVertical", System.Data.DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Vertical", false, false, false, false, false, false);
        [DataMember]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set
            {
                _IdVertical = value;
            }
        }

        /// <summary>
        /// The alias renames PeticionNotaSimple.IdReferencia to IdReferenciaPeticion, the name the
        /// model class maps.
        /// </summary>
        Field _IdReferenciaPeticion = new Field("PeticionNotaSimple.IdReferencia AS IdReferenciaPeticion", System.Data.DbType.String, TipoTablaBD.PeticionNotaSimple, "Id Referencia Petición", false, false, false, false, false, false);
        [DataMember]
        public Field IdReferenciaPeticion
        {
            get { return _IdReferenciaPeticion; }
            set
            {
                _IdReferenciaPeticion = value;
            }
        }

        /// <summary>
        /// Aliased so the result column keeps the bare name IdLote.
        /// </summary>
        Field _IdLote = new Field("PeticionNotaSimple.IdLote AS IdLote", System.Data.DbType.String, TipoTablaBD.PeticionNotaSimple, "Id Lote", false, false, false, false, false, false);
        [DataMember]
        public Field IdLote
        {
            get { return _IdLote; }
            set { _IdLote = value; }
        }

        /// <summary>
        /// Builds the text in SQL: Nombre, then, when Numero has a length above zero, a space and
        /// Numero cast to varchar. For example, Nombre "Centro" with Numero 2 gives "Centro 2",
        /// while an empty or NULL Numero falls to the ELSE branch and gives "Centro".
        /// </summary>
        Field _RegistroEmisor = new Field("Registro.Nombre + CASE WHEN len(Registro.Numero) > 0 THEN ' ' + CAST(Registro.Numero as varchar) ELSE '' END AS RegistroEmisor", 
            System.Data.DbType.String, TipoTablaBD.Registro, "RegistroEmisor", false, false, false, false, false, false);
        [DataMember]
        public Field RegistroEmisor
        {
            get { return _RegistroEmisor; }
            set { _RegistroEmisor = value; }
        }

        /// <summary>
        /// Stored on NotaSimple itself and checked as numeric.
        /// </summary>
        Field _Respuesta = new Field("NotaSImple.Respuesta", System.Data.DbType.Int32, TipoTablaBD.NotaSimple, "Respuesta", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator()]
        public Field Respuesta
        {
            get { return _Respuesta; }
            set { _Respuesta = value; }
        }

        /// <summary>
        /// Decimal percentage checked as numeric.
        /// </summary>
        Field _PorcentajeImpuesto = new Field("NotaSimple.PorcentajeImpuesto", System.Data.DbType.Decimal, TipoTablaBD.NotaSimple, "Porcentaje Impuesto", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator()]
        public Field PorcentajeImpuesto
        {
            get { return _PorcentajeImpuesto; }
            set { _PorcentajeImpuesto = value; }
        }

        /// <summary>
        /// Must be numeric when given; the FacturaProveedor relation registered in the constructor
        /// joins on this column.
        /// </summary>
        Field _IdFacturaProveedor = new Field("NotaSimple.IdFacturaProveedor", System.Data.DbType.Int32, TipoTablaBD.NotaSimple, "Id Factura Proveedor", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator()]
        public Field IdFacturaProveedor
        {
            get { return _IdFacturaProveedor; }
            set
            {
                _IdFacturaProveedor = value;
            }
        }

        /// <summary>
        /// Aliased from FacturaProveedor.Numero to NumeroFactura.
        /// </summary>
        Field _NumeroFactura = new Field("FacturaProveedor.Numero AS NumeroFactura", System.Data.DbType.String, TipoTablaBD.FacturaProveedor, "Numero Factura", false, false, false, false, false, false);
        [DataMember]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set
            {
                _NumeroFactura = value;
            }
        }

        /// <summary>
        /// Read from the joined invoice row and aliased to FechaFactura.
        /// </summary>
        Field _FechaFactura = new Field("FacturaProveedor.Fecha AS FechaFactura", System.Data.DbType.Int32, TipoTablaBD.FacturaProveedor, "Fecha Factura", false, false, false, false, false, false);
        [DataMember]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Belongs to PeticionNotaSimple, not to the invoice.
        /// </summary>
        Field _Expediente = new Field("PeticionNotaSimple.Expediente AS Expediente", System.Data.DbType.String, TipoTablaBD.PeticionNotaSimple, "Expediente", false, false, false, false, false, false);
        [DataMember]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// Aliased from the invoice's EmisorNombre column, so the result keeps that name.
        /// </summary>
        Field _EmisorNombre = new Field("FacturaProveedor.EmisorNombre AS EmisorNombre", System.Data.DbType.String, TipoTablaBD.FacturaProveedor, "Emisor Factura", false, false, false, false, false, false);
        [DataMember]
        public Field EmisorNombre
        {
            get { return _EmisorNombre; }
            set { _EmisorNombre = value; }
        }

        /// <summary>
        /// Comes from the same joined invoice row as EmisorNombre.
        /// </summary>
        Field _EmisorDocumentoIdentificativo = new Field("FacturaProveedor.EmisorDocumentoIdentificativo AS EmisorDocumentoIdentificativo", System.Data.DbType.String, TipoTablaBD.FacturaProveedor, "Emisor NIF Factura", false, false, false, false, false, false);
        [DataMember]
        public Field EmisorDocumentoIdentificativo
        {
            get { return _EmisorDocumentoIdentificativo; }
            set { _EmisorDocumentoIdentificativo = value; }
        }
        
        
        /// <summary>
        /// Date on NotaSimple, checked by the date format validator.
        /// </summary>
        Field _FechaAprobacion = new Field("NotaSimple.FechaAprobacion", System.Data.DbType.DateTime, TipoTablaBD.NotaSimple, "Fecha aprobación", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator()]
        public Field FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set
            {
                _FechaAprobacion = value;
            }
        }

        /// <summary>
        /// Checked in the same way as FechaAprobacion, and stored separately from it.
        /// </summary>
        Field _FechaDenegacion = new Field("NotaSimple.FechaDenegacion", System.Data.DbType.DateTime, TipoTablaBD.NotaSimple, "Fecha denegación", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator()]
        public Field FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set
            {
                _FechaDenegacion = value;
            }
        }
    }
}
