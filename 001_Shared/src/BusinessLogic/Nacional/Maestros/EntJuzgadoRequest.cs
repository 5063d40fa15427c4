/*
 * Describes a court record in the DGTJUZGAD table as a set of Field descriptors and exposes them
 * as DataContract members with validation attributes. Each descriptor pairs a column name, a
 * DbType, its owning table and a display label. Five descriptors read name columns from other
 * tables, so the constructor registers a left join to each of those tables in RelationList, keyed
 * on the court's own code columns. That way the names come back alongside the court row. A list of
 * account requests travels with the court as a plain list rather than as a Field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntJuzgadoRequest : GenericModel
    {
        /// <summary>
        /// Starts as an empty list so callers can add accounts straight away; DataContract and
        /// binary deserialization do not run field initializers, so after crossing the wire this
        /// holds whatever the message carried, which may be null.
        /// </summary>
        private List<EntJuzgadoCuentaRequest> _Cuentas = new List<EntJuzgadoCuentaRequest>();
        /// <summary>
        /// Every court column here names DGTJUZGAD as its table; _Codigo is the only descriptor
        /// built with its first four flags set to true, and what those flags mean is decided inside
        /// Field.
        /// </summary>
        private Field _Codigo = new Field("JUZNUMINT", DbType.Int32, TipoTablaBD.DGTJUZGAD, "Código", true, true, true, true, false, false);
        private Field _NumeroJuzgado = new Field("JUZNUMJUZ", DbType.String, TipoTablaBD.DGTJUZGAD, "Número juzgado", false, false, false, true);
        private Field _Nombre = new Field("JUZNOMBRE", DbType.String, TipoTablaBD.DGTJUZGAD, "Nombre", false, false, false, true);
        private Field _Contacto = new Field("JUZCONTAC", DbType.String, TipoTablaBD.DGTJUZGAD, "Contacto", false, false, false, false);
        private Field _Direccion = new Field("JUZDIRECI", DbType.String, TipoTablaBD.DGTJUZGAD, "Dirección", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("JUZCODPOS", DbType.String, TipoTablaBD.DGTJUZGAD, "Código Postal", false, false, false, false, false, false);
        private Field _Telefono1 = new Field("JUZTELEF1", DbType.String, TipoTablaBD.DGTJUZGAD, "Teléfono 1", false, false, false, false, false, false);
        private Field _Telefono2 = new Field("JUZTELEF2", DbType.String, TipoTablaBD.DGTJUZGAD, "Teléfono 2", false, false, false, false, false, false);
        private Field _Fax = new Field("JUZTELFAX", DbType.String, TipoTablaBD.DGTJUZGAD, "Fax", false, false, false, false, false, false);
        private Field _Email = new Field("JUZEMAIL", DbType.String, TipoTablaBD.DGTJUZGAD, "Email", false, false, false, false, false, false);
        private Field _Observaciones = new Field("JUZOBSERV", DbType.String, TipoTablaBD.DGTJUZGAD, "Observaciones", false, false, false, false, false, false);
        private Field _NIF = new Field("JUZNUMNIF", DbType.String, TipoTablaBD.DGTJUZGAD, "NIF", false, false, false, false, false, false);
        private Field _JuzgadoLocal = new Field("JUZ_LOCAL", DbType.String, TipoTablaBD.DGTJUZGAD, "Juzgado local", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field("JUZCOMAUT", DbType.String, TipoTablaBD.DGTJUZGAD, "Comunidad Autónoma", false, false, false, false, false, false);
        private Field _FechaBaja = new Field("JUZFECBAJ", DbType.DateTime, TipoTablaBD.DGTJUZGAD, "Fecha Baja", false, false, false, false);
        /// <summary>
        /// The four code descriptors for province, municipality, supplier and rate pass a
        /// TipoBusqueda value in place of the two trailing booleans, tying each code to its own
        /// kind of lookup.
        /// </summary>
        private Field _CodigoINEprovincia = new Field("JUZINEPRO", DbType.String, TipoTablaBD.DGTJUZGAD, "Código INE provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        private Field _CodigoINEmunicipio = new Field("JUZINEPOB", DbType.String, TipoTablaBD.DGTJUZGAD, "Código INE municipio", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        private Field _CodigoProveedorMensajeria = new Field("JUZCODPRV", DbType.Int32, TipoTablaBD.DGTJUZGAD, "Código proveedor mensajería", false, false, false, false, null, TipoBusqueda.Proveedor);
        private Field _CodigoTarifaProveedor = new Field("JUZCODPTA", DbType.Int32, TipoTablaBD.DGTJUZGAD, "Código tarifa proveedor", false, false, false, false, null, TipoBusqueda.TarifaProveedor);
        private Field _FormaPago = new Field("JUZFORPAG", DbType.String, TipoTablaBD.DGTJUZGAD, "Forma de pago", false, false, false, false, false, false);
        /// <summary>
        /// These five descriptors belong to INTMUNICI, INTPROVIN, INTCOMAUT, INTPROVEE and
        /// INTPRVTAR rather than DGTJUZGAD, and hold values only when the matching left join built
        /// in the constructor finds a row.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        /// <summary>
        /// The province name is selected as the INTPROVIN-qualified PRONOMBRE with the alias
        /// PRONOMBRE1, so anything reading the result sees it under PRONOMBRE1, not PRONOMBRE.
        /// </summary>
        private Field _Provincia = new Field(String.Format("{0}.{1} AS PRONOMBRE1", TipoTablaBD.INTPROVIN, "PRONOMBRE"), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _NombreComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Nombre Comunidad Autónoma", false, false, false, false, false, false);
        private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false, false, false);

        /// <summary>
        /// Each block below builds a fresh condition list before creating its Relation, because
        /// reusing one list object would carry earlier conditions into later joins; left-hand
        /// columns come from each descriptor's DbFieldName, so renaming a court column moves its
        /// join too, while the right-hand columns are literals.
        /// </summary>
        public EntJuzgadoRequest() 
            : base()
        {
            List<Condition> _ListCondiciones;
            Relation _Relacion;

            _ListCondiciones = new List<Condition>();
            // The municipality join has two conditions, so an INTMUNICI row matches only when
            // MUNCODINE equals the court's municipality code and MUNCODPRV equals its province
            // code; for example, province "01" with municipality "0001" matches only a row holding
            // that exact pair.
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, _CodigoINEmunicipio.DbFieldName), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, _CodigoINEprovincia.DbFieldName), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));

            _Relacion = new Relation(TipoTablaBD.DGTJUZGAD, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);

            _ListCondiciones = new List<Condition>();
            // The province join compares the province code alone against PROCODINE.
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, _CodigoINEprovincia.DbFieldName), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));

            _Relacion = new Relation(TipoTablaBD.DGTJUZGAD, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);

            _ListCondiciones = new List<Condition>();
            // The autonomous community join compares the two-character JUZCOMAUT code against
            // CAUCODIGO.
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, _ComunidadAutonoma.DbFieldName), String.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));

            _Relacion = new Relation(TipoTablaBD.DGTJUZGAD, TipoTablaBD.INTCOMAUT, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);

            _ListCondiciones = new List<Condition>();
            // The supplier and rate joins are independent of each other, each keyed on a single
            // code column.
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, _CodigoProveedorMensajeria.DbFieldName), String.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));

            _Relacion = new Relation(TipoTablaBD.DGTJUZGAD, TipoTablaBD.INTPROVEE, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);

            _ListCondiciones = new List<Condition>();
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, _CodigoTarifaProveedor.DbFieldName), String.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));

            _Relacion = new Relation(TipoTablaBD.DGTJUZGAD, TipoTablaBD.INTPRVTAR, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);
        }

        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } } 
        
        /// <summary>
        /// The column is a string, yet the value must be present and must also pass the numeric
        /// check.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field NumeroJuzgado { get { return _NumeroJuzgado; } set { _NumeroJuzgado = value; } } 
        
        /// <summary>
        /// The name is required and limited to 100 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } } 
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field Contacto { get { return _Contacto; } set { _Contacto = value; } } 
        
        [DataMember]
        [StringLengthValidator(150)]
        public Field Direccion { get { return _Direccion; } set { _Direccion = value; } } 
        
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal { get { return _CodigoPostal; } set { _CodigoPostal = value; } } 
        
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono1 { get { return _Telefono1; } set { _Telefono1 = value; } } 
        
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono2 { get { return _Telefono2; } set { _Telefono2 = value; } } 
        
        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax { get { return _Fax; } set { _Fax = value; } } 
        
        /// <summary>
        /// Both the length limit of 50 and the email format are checked.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        [EmailValidator]
        public Field Email { get { return _Email; } set { _Email = value; } } 
        
        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones { get { return _Observaciones; } set { _Observaciones = value; } } 
        
        [DataMember]
        [StringLengthValidator(20)]
        public Field NIF { get { return _NIF; } set { _NIF = value; } } 
        
        /// <summary>
        /// Limited to a single character.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        public Field JuzgadoLocal { get { return _JuzgadoLocal; } set { _JuzgadoLocal = value; } } 
        
        [DataMember]
        [StringLengthValidator(2)]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } } 
        
        /// <summary>
        /// Stored as DateTime and checked for date format; it has no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } } 
        
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEprovincia { get { return _CodigoINEprovincia; } set { _CodigoINEprovincia = value; } } 
        
        /// <summary>
        /// The municipality code is required and the province code is not, even though the
        /// municipality join compares both.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field CodigoINEmunicipio { get { return _CodigoINEmunicipio; } set { _CodigoINEmunicipio = value; } } 
        
        /// <summary>
        /// The supplier and rate codes map to Int32 columns and carry only the numeric check.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProveedorMensajeria { get { return _CodigoProveedorMensajeria; } set { _CodigoProveedorMensajeria = value; } } 
        
        [DataMember]
        [IsNumericValidator]
        public Field CodigoTarifaProveedor { get { return _CodigoTarifaProveedor; } set { _CodigoTarifaProveedor = value; } } 
        
        [DataMember]
        [StringLengthValidator(4)]
        public Field FormaPago { get { return _FormaPago; } set { _FormaPago = value; } } 
        
        /// <summary>
        /// These lookup names carry length limits even though their values come from joined tables,
        /// not from the court table.
        /// </summary>
        [DataMember]
        [StringLengthValidator(75)]
        public Field Municipio { get { return _Municipio; } set { _Municipio = value; } } 
        
        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } } 
        
        [DataMember]
        [StringLengthValidator(250)]
        public Field NombreComunidadAutonoma { get { return _NombreComunidadAutonoma; } set { _NombreComunidadAutonoma = value; } } 
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field Proveedor { get { return _Proveedor; } set { _Proveedor = value; } } 
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field TarifaProveedor { get { return _TarifaProveedor; } set { _TarifaProveedor = value; } }

        /// <summary>
        /// Serialized together with the court, but it is not one of the Field column descriptors.
        /// </summary>
        [DataMember]
        public List<EntJuzgadoCuentaRequest> Cuentas { get { return _Cuentas; } set { _Cuentas = value; } }
    }
}
