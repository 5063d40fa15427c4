/*
 * Describes one DGTPROCED record as a GenericModel. Each column is a Field that pairs a column
 * expression with its DbType, owning table and label, and each Field is exposed through a
 * [DataMember] property whose validator attributes set length or numeric rules. The default
 * constructor fills RelationList with left-join definitions from DGTPROCED to lookup tables, and
 * one more from the user table to the employee table, so lookup names can be read alongside the
 * record's own codes. Binary serialization goes through GenericModel's Serialize and
 * SetSerializedValues helpers.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Data;

using Generic.ModeledBusiness;
using MODELO_GENERIC = Shared.BusinessLogic.Nacional.Maestros;
using Generic.Validation;
using Shared.Tipos.Maestros;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// The class declares two serialization routes. [Serializable] works with the protected
    /// (SerializationInfo, StreamingContext) constructor and GetObjectData. [DataContract] writes
    /// only members marked [DataMember], which here are the public properties and not the backing
    /// fields. DataContractSerializer builds instances without running constructors or field
    /// initializers, so on that route neither the relations nor the Field defaults below are set up
    /// by this class.
    /// </summary>
    [Serializable]
    [DataContract]
	public class EntProcedenciaRequest : GenericModel
	{
		/// <summary>
		/// Builds the join graph used when this record is read. Each block creates a condition list
		/// pairing a DGTPROCED column with a lookup-table column. It wraps that list in a Relation
		/// declared as RelationType.LeftJoin and appends it to RelationList. Eight relations are
		/// added in total. Only this constructor adds them, because the serialization constructor
		/// does not chain to it with this().
		/// </summary>
		public EntProcedenciaRequest()
		{
            // HasFiles is set only here. An instance rebuilt by the serialization constructor
            // never runs this line and keeps whatever GenericModel or SetSerializedValues gives
            // it.
            HasFiles = true;
            // INTMUNICI
            List<Condition> listaCamposMunicipio = new List<Condition>();
            // The municipality relation takes two conditions: PROINEMUN against MUNCODINE here,
            // and PROINEPRV against MUNCODPRV on the next line. Both pairs belong to the same
            // Relation, so a municipality row is matched on the municipality and province codes
            // together, not on PROINEMUN alone.
            listaCamposMunicipio.Add(new Condition(TipoTablaBD.DGTPROCED + "." + "PROINEMUN", TipoTablaBD.INTMUNICI + "." + "MUNCODINE"));
            listaCamposMunicipio.Add(new Condition(TipoTablaBD.DGTPROCED + "." + "PROINEPRV", TipoTablaBD.INTMUNICI + "." + "MUNCODPRV"));
            Relation RelacionMunicipio = new Relation(TipoTablaBD.DGTPROCED, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, listaCamposMunicipio);
            RelationList.Add(RelacionMunicipio);

            // INTPROVIN
            List<Condition> listaCamposProvincia = new List<Condition>();
            // The province relation reuses PROINEPRV, the same DGTPROCED column used in the
            // municipality relation's second condition. Here it is matched against PROCODINE of
            // INTPROVIN.
            listaCamposProvincia.Add(new Condition(TipoTablaBD.DGTPROCED + "." + "PROINEPRV", TipoTablaBD.INTPROVIN + "." + "PROCODINE"));
            Relation RelacionProvincia = new Relation(TipoTablaBD.DGTPROCED, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, listaCamposProvincia);
            RelationList.Add(RelacionProvincia);

            // INTPAISES
            List<Condition> listaCamposPais = new List<Condition>();
            // The country relation matches PROINEPAI, which is also exposed through CodigoINEPais,
            // against PAICODINE.
            listaCamposPais.Add(new Condition(TipoTablaBD.DGTPROCED + "." + "PROINEPAI", TipoTablaBD.INTPAISES + "." + "PAICODINE"));
            Relation RelacionPais = new Relation(TipoTablaBD.DGTPROCED, TipoTablaBD.INTPAISES, RelationType.LeftJoin, listaCamposPais);
            RelationList.Add(RelacionPais);

            // DGTSERVIC
            List<Condition> listaCamposDGTServic = new List<Condition>();
            // The service relation joins on PROCODSER, the column behind CodigoServicio. The
            // SERNOMBRE and SER_VALOR fields below are read through this relation.
            listaCamposDGTServic.Add(new Condition(TipoTablaBD.DGTPROCED + "." + "PROCODSER", TipoTablaBD.DGTSERVIC + "." + "SERCODIGO"));
            Relation RelacionDGTServic = new Relation(TipoTablaBD.DGTPROCED, TipoTablaBD.DGTSERVIC, RelationType.LeftJoin, listaCamposDGTServic);
            RelationList.Add(RelacionDGTServic);

            // DGTDOCUMT
            List<Condition> listaCamposDGTDocumt = new List<Condition>();
            // The document relation joins on PROCDOWEB, the column behind CodigoDocumento.
            // DocumentoAdicionalProvisionWeb reads DOCDESCRI through this relation.
            listaCamposDGTDocumt.Add(new Condition(TipoTablaBD.DGTPROCED + "." + "PROCDOWEB", TipoTablaBD.DGTDOCUMT + "." + "DOCCODIGO"));
            Relation RelacionDGTDocumt = new Relation(TipoTablaBD.DGTPROCED, TipoTablaBD.DGTDOCUMT , RelationType.LeftJoin, listaCamposDGTDocumt);
            RelationList.Add(RelacionDGTDocumt);

            // USUARIORESPONSABLE
            List<Condition> listaCamposDGTUsuarioResponsable = new List<Condition>();
            // The responsible-user relation pairs PROUSURES, exposed as CodigoUsuarioResponsable,
            // with USUID of ADMUSUARIO. The dot is written inside the literal (".PROUSURES")
            // instead of being concatenated separately. The result is the same table.column form
            // used by the blocks above.
            listaCamposDGTUsuarioResponsable.Add(new Condition(TipoTablaBD.DGTPROCED + ".PROUSURES", TipoTablaBD.ADMUSUARIO + ".USUID"));
            Relation RelacionDGTUsuarioResponsable = new Relation(TipoTablaBD.DGTPROCED, TipoTablaBD.ADMUSUARIO, RelationType.LeftJoin, listaCamposDGTUsuarioResponsable);
            RelationList.Add(RelacionDGTUsuarioResponsable);

            // EMPLEADOSRESPONSABLES
            List<Condition> listaCamposDGTEmpleadoResponsable = new List<Condition>();
            // This relation starts at ADMUSUARIO, not DGTPROCED, so DGTPROCED reaches INTEMPLEA
            // only through the user relation added just before it. Its left side is the bare
            // column USUID with no table prefix, unlike the other conditions here. The employee
            // name columns in _UsuarioResponsable come through this chain.
            listaCamposDGTEmpleadoResponsable.Add(new Condition("USUID", TipoTablaBD.INTEMPLEA + ".EMLCODUSU"));
            Relation RelacionDGTEmpleadoResponsable = new Relation(TipoTablaBD.ADMUSUARIO, TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, listaCamposDGTEmpleadoResponsable);
            RelationList.Add(RelacionDGTEmpleadoResponsable);

            // DGTAPLICA
            List<Condition> listaCamposDGTAplica = new List<Condition>();
            // The application relation writes its left column as the literal "DGTPROCED.PROCODAPL"
            // instead of building it from TipoTablaBD.DGTPROCED. _CodigoTipoAplicacion uses the
            // same literal form. A change to the table constant therefore reaches neither string.
            listaCamposDGTAplica.Add(new Condition ( "DGTPROCED.PROCODAPL", TipoTablaBD.DGTAPLICA + ".APLCODIGO"));
            Relation RelacionDGTAplica = new Relation (TipoTablaBD.DGTPROCED, TipoTablaBD.DGTAPLICA, RelationType.LeftJoin, listaCamposDGTAplica);
            RelationList.Add(RelacionDGTAplica);
		}

        // Constructor protegido (Necesario para la serialización)
        protected EntProcedenciaRequest(SerializationInfo info, StreamingContext context)
        {
            // Recuperar este objeto
            SetSerializedValues(info, this);
        }

        #region Atributos Privados

        /// <summary>
        /// Field initializers in this region run before the body of either constructor. The
        /// serialization constructor therefore starts from these defaults, and SetSerializedValues
        /// then overwrites them. _Codigo is the only Field whose four flags after the label read
        /// false, true, true, true; every other Field passes false in those four positions.
        /// </summary>
        private Field _Codigo = new Field("DGTPROCED.PROCODIGO", DbType.Int32, TipoTablaBD.DGTPROCED, "Código", false, true, true, true);
        /// <summary>
        /// _Nombre selects PRONOMBRE qualified by the table constant. Compare _NombreProvincia
        /// below: INTPROVIN has a column named ProNombre, and that field aliases it.
        /// </summary>
        private Field _Nombre = new Field(TipoTablaBD.DGTPROCED + "." + "PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Nombre", false, false, false, false);
        private Field _Abreviatura = new Field("PROABREV", DbType.String, TipoTablaBD.DGTPROCED, "Abreviatura", false, false, false, false);
        private Field _CodigoGrupoProcedencia = new Field("PROGRUPRO", DbType.Int32, TipoTablaBD.DGTPROCED, "Grupo Procedencia", false, false, false, false);
        /// <summary>
        /// From here on, most Fields pass two extra false arguments after the four flags, which
        /// calls a different Field constructor overload. _Codigo, _Nombre, _Abreviatura,
        /// _CodigoGrupoProcedencia, _FisPoblacion, _NombreFactura and _UsuarioResponsable pass only
        /// the four flags.
        /// </summary>
        private Field _AgrupacionOtros = new Field("PROAGROTR", DbType.Int32, TipoTablaBD.DGTPROCED, "Agrupación Otros", false, false, false, false, false, false);
        private Field _Direccion = new Field("PRODIRECI", DbType.String, TipoTablaBD.DGTPROCED, "Dirección", false, false, false, false, false, false);
        private Field _ViaPuerta = new Field("PROVIAPUE", DbType.String, TipoTablaBD.DGTPROCED, "Puerta", false, false, false, false, false, false);
        private Field _ViaEscalera = new Field("PROVIAESC", DbType.String, TipoTablaBD.DGTPROCED, "Escalera", false, false, false, false, false, false);
        private Field _ViaPiso = new Field("PROVIAPIS", DbType.String, TipoTablaBD.DGTPROCED, "Piso", false, false, false, false, false ,false);
        private Field _ViaNumero = new Field("PROVIANUM", DbType.String, TipoTablaBD.DGTPROCED, "Número", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("PROCODPOS", DbType.String, TipoTablaBD.DGTPROCED, "Código Postal", false, false, false, false, false, false);
        private Field _Telefono = new Field("PROTELEF1", DbType.String, TipoTablaBD.DGTPROCED, "Telefono", false, false, false, false, false, false);
        private Field _Telefono2 = new Field("PROTELEF2", DbType.String, TipoTablaBD.DGTPROCED, "Telefono 2", false, false, false, false, false, false);
        private Field _Fax = new Field("PROTELFAX", DbType.String, TipoTablaBD.DGTPROCED, "Fax", false, false, false, false, false, false);
        private Field _Email = new Field("PROEMAIL", DbType.String, TipoTablaBD.DGTPROCED, "E-Mail", false, false, false, false, false, false);
        private Field _RazonFiscal = new Field("PROFISRAZ", DbType.String, TipoTablaBD.DGTPROCED, "Razón Fiscal", false, false, false, false, false, false);
        private Field _FisDireccion = new Field("PROFISDIR", DbType.String, TipoTablaBD.DGTPROCED, "Dirección Fis", false, false, false, false, false, false);
        private Field _FisCodigoPostal = new Field("PROFISCP", DbType.String, TipoTablaBD.DGTPROCED, "Código Postal", false, false , false , false, false , false);
        private Field _FisPoblacion = new Field("PROFISPOB", DbType.String, TipoTablaBD.DGTPROCED, "Poblacion Fis", false, false, false, false);
        private Field _NIF = new Field("PROFISNIF", DbType.String, TipoTablaBD.DGTPROCED, "NIF", false, false , false , false , false , false);
        private Field _Contacto = new Field("PROCONTAC", DbType.String, TipoTablaBD.DGTPROCED, "Contacto", false, false, false, false, false, false);
        private Field _Observacion = new Field("PROOBSERV", DbType.String, TipoTablaBD.DGTPROCED, "Observacion", false, false, false, false, false, false );
        private Field _URLIntranet = new Field("PROINTRAN", DbType.String, TipoTablaBD.DGTPROCED, "URL Intranet", false, false, false, false, false, false); 
        private Field _URLPagos = new Field("PROURLPAG", DbType.String, TipoTablaBD.DGTPROCED, "URL Pagos", false, false, false, false, false, false);
        private Field _CodigoTipoFacturacion = new Field("PROTIPFIC", DbType.String, TipoTablaBD.DGTPROCED, "Código Tipo Facturación", false, false , false , false , false , false);
        private Field _Entidad = new Field("PROENTIDA", DbType.String, TipoTablaBD.DGTPROCED, "Entidad", false, false, false, false, false, false);
        /// <summary>
        /// The property named N43PosicionFin is backed by column PRON43LON, while N43PosicionIni is
        /// backed by PRON43INI. The property names, not the column names, present them as a pair.
        /// </summary>
        private Field _N43PosicionFin = new Field("PRON43LON", DbType.Int32, TipoTablaBD.DGTPROCED, "N43 Posicion Fin", false, false, false, false, false, false);
        private Field _N43PosicionIni = new Field("PRON43INI", DbType.Int32, TipoTablaBD.DGTPROCED, "N43 Posicion Ini", false, false, false, false , false , false);
        private Field _FirmaPopUp = new Field("PROPOP_UP", DbType.Int32, TipoTablaBD.DGTPROCED, "Firma Pop-Up", false, false, false, false, false, false);
        /// <summary>
        /// The INE codes are String columns, not Int32. A code such as 01 therefore keeps its
        /// leading zero, which matters because these columns are join keys compared with the lookup
        /// tables' code columns.
        /// </summary>
        private Field _CodigoINEMunicipio = new Field("PROINEMUN", DbType.String, TipoTablaBD.DGTPROCED, "Código INE Municipio", false, false, false, false, false, false);
        private Field _CodigoINEProvincia = new Field("PROINEPRV", DbType.String, TipoTablaBD.DGTPROCED, "Código INE Provincia", false, false, false, false, false, false);
        /// <summary>
        /// This select expression carries its own alias, PROVINNOMBRE. Without it, the result would
        /// come back as ProNombre, which differs only in case from the PRONOMBRE that _Nombre
        /// selects from DGTPROCED.
        /// </summary>
        private Field _NombreProvincia = new Field(TipoTablaBD.INTPROVIN + "." + "ProNombre" + " AS PROVINNOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Nombre Provincia", false, false, false, false, false, false);
        /// <summary>
        /// _NombreMunicipio and the later lookup fields (PAINOMBRE, SERNOMBRE, SER_VALOR,
        /// DOCDESCRI, APLNOMBRE) are bare columns of joined tables, not of DGTPROCED. They depend
        /// on the constructor's relations to reach those tables.
        /// </summary>
        private Field _NombreMunicipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Nombre Municipio", false, false, false, false, false, false);
        private Field _NombrePais = new Field("PAINOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Nombre Pais", false, false, false, false, false, false);
        private Field _BloqueoAsistente = new Field("PROBLOBCA", DbType.Int32, TipoTablaBD.DGTPROCED, "Bloqueo Asistente", false, false, false, false, false, false);
        private Field _PasswordWeb = new Field("PROPWDWEB", DbType.String, TipoTablaBD.DGTPROCED, "Password Acceso Web", false, false, false, false, false, false);
        private Field _CodigoINEPais = new Field("PROINEPAI", DbType.String, TipoTablaBD.DGTPROCED, "Código INE País", false, false, false, false,false, false);
        /// <summary>
        /// EsAdjudicaciones, EsDeuda, EsTestamentaria and ExpedienteDotable are Int16, unlike the
        /// Int32 numeric columns elsewhere. Their properties only check that the value is numeric,
        /// so nothing in this class limits them to particular values.
        /// </summary>
        private Field _EsAdjudicaciones = new Field("PROES_ADJ", DbType.Int16, TipoTablaBD.DGTPROCED, "Es Adjudicaciones", false, false, false, false, false, false);
        private Field _EsDeuda = new Field("PROES_DEU", DbType.Int16, TipoTablaBD.DGTPROCED, "Es Deuda", false, false, false, false, false, false );
        private Field _EsTestamentaria = new Field("PROES_TES", DbType.Int16, TipoTablaBD.DGTPROCED, "Es Testamentaría", false, false, false, false, false ,false);
        private Field _ExpedienteDotable = new Field("PROEXPDOT", DbType.Int16, TipoTablaBD.DGTPROCED, "Expediente Dotable", false, false, false, false, false, false);
        private Field _NombreFactura = new Field("PRONOMFAC", DbType.String, TipoTablaBD.DGTPROCED, "Nombre Factura", false, false, false, false);
        private Field _NombreServicio = new Field("SERNOMBRE", DbType.String, TipoTablaBD.DGTSERVIC, "Nombre Servicio" , false , false , false , false , false , false);
        private Field _CodigoServicio = new Field("PROCODSER", DbType.Int32, TipoTablaBD.DGTPROCED, "Código Servicio", false, false, false, false, false, false);
        private Field _AbreviaturaServicio = new Field("SER_VALOR", DbType.String, TipoTablaBD.DGTSERVIC, "Abreviatura Servicio", false, false, false, false, false, false);
        private Field _FacturaAgrupada430 = new Field("PRO430FAG", DbType.String, TipoTablaBD.DGTPROCED, "430 Factura Agrupada", false, false, false, false, false, false);
        private Field _DenominacionSocial = new Field("PRODENSOL", DbType.String, TipoTablaBD.DGTPROCED, "Denominación Social", false, false, false, false, false , false);
        private Field _CodigoNormaPago = new Field("PRONORPAG", DbType.String, TipoTablaBD.DGTPROCED, "Norma Pago", false, false, false, false, false, false);
        private Field _CodigoDocumento = new Field("PROCDOWEB", DbType.Int32, TipoTablaBD.DGTPROCED, "Código Documento", false, false, false, false, false, false);
        private Field _DocumentoAdicionalProvisionWeb = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento Adicional Provisión Web", false, false, false, false, false, false);
        /// <summary>
        /// _CodigoProcedenciaVinculada holds only the linked record's code. The string
        /// _ProcedenciaVinculada further down is a separate plain member with no Field behind it.
        /// Nothing in this class fills that string from a query; it changes only through its
        /// setter.
        /// </summary>
        private Field _CodigoProcedenciaVinculada = new Field("DGTPROCED.PROCODVIN", DbType.Int32, TipoTablaBD.DGTPROCED, "Código Procedencia Vinculada", false, false, false, false, false, false);
        private Field _CodigoUsuarioResponsable = new Field("DGTPROCED.PROUSURES", DbType.Int32, TipoTablaBD.DGTPROCED, "Código Usuario Responsable", false, false, false, false, false, false);
        /// <summary>
        /// The expression joins the two INTEMPLEA name columns with one space and names the result
        /// USUARIO. Its table is INTEMPLEA, which is reached only through the
        /// ADMUSUARIO-to-INTEMPLEA relation chained in the constructor.
        /// </summary>
        private Field _UsuarioResponsable = new Field("INTEMPLEA.EMLNOMBRE + ' ' + INTEMPLEA.EMLAPELLI AS USUARIO", DbType.String, TipoTablaBD.INTEMPLEA, "Usuario Responsable", false, false, false, false);
        private Field _UsuarioCRM = new Field("DGTPROCED.PROAPIUSR", DbType.String, TipoTablaBD.DGTPROCED, "Usuario CRM", false, false, false, false, false, false);
        private Field _PasswordCRM = new Field("DGTPROCED.PROAPIPWD", DbType.String, TipoTablaBD.DGTPROCED, "Password CRM", false, false, false, false, false, false);
        private Field _BIC = new Field("DGTPROCED.PROCODBIC", DbType.String, TipoTablaBD.DGTPROCED, "BIC", false, false, false, false, false, false);
        private Field _TipoAplicacion = new Field("APLNOMBRE", DbType.String, TipoTablaBD.DGTAPLICA, "Tipo Aplicacion", false, false, false, false, false, false);
        private Field _CodigoTipoAplicacion = new Field("DGTPROCED.PROCODAPL", DbType.Int32, TipoTablaBD.DGTPROCED, "Codigo Tipo Aplicacion", false, false, false, false, false, false);
        private Field _IdUnidadOperativa = new Field("DGTPROCED.PROIDUNOP", DbType.Int32, TipoTablaBD.DGTPROCED, "Id Unidad Operativa", false, false, false, false, false, false);
        private Field _AutogenerarMandato = new Field("PROMANAUT", DbType.Int32, TipoTablaBD.DGTPROCED, "Autogenerar Mandato", false, false, false, false, false, false);
        private Field _FacturaAgrupada700 = new Field("PRO700FAG", DbType.String, TipoTablaBD.DGTPROCED, "700 Factura Agrupada", false, false, false, false,false , false);
        /// <summary>
        /// _FacturacionAgrupada is the only Field that passes a type,
        /// typeof(TipoFacturacionAgrupada), followed by null, in the last two positions where most
        /// others pass false.
        /// </summary>
        private Field _FacturacionAgrupada = new Field("PROFACAGR", DbType.Int32, TipoTablaBD.DGTPROCED, "Facturación Agrupada", false, false, false, false, typeof(TipoFacturacionAgrupada), null);
        /// <summary>
        /// _ProcedenciaDelegacion starts as null, so callers must check it before dereferencing.
        /// _ProcedenciaRappel starts as an empty list, so it can be iterated or appended to
        /// straight away.
        /// </summary>
        private EntProcedenciaDelegacionRequest _ProcedenciaDelegacion = null;
        private List<EntProcedenciaRappelGenericoRequest> _ProcedenciaRappel = new List<EntProcedenciaRappelGenericoRequest>();
        /// <summary>
        /// The two string members start empty rather than null. They are not Field columns, so no
        /// table, DbType or validator is attached to them; they are set only through their
        /// properties.
        /// </summary>
        private string _NombreProcedenciaAgrupada = "";
        private string _ProcedenciaVinculada = "";

        #endregion Atributos Privados

        #region Atributos Públicos
        /// <summary>
        /// Codigo carries no validator attribute. Its Field is the one set apart by its flags in
        /// the declarations above.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Each property returns or replaces the whole Field object. A setter therefore swaps the
        /// column definition, not just a value, and assigning a Field built for another column
        /// changes what this property maps to.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Abreviatura spells out Generic.ModeledBusiness.Field. That is the same type the other
        /// properties reach through the using directive, so nothing differs in behaviour.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Generic.ModeledBusiness.Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        /// <summary>
        /// IsNumericValidator sits on CodigoGrupoProcedencia and several other integer columns.
        /// Display-only lookup properties such as NombreProvincia carry no validator at all.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoGrupoProcedencia
        {
            get { return _CodigoGrupoProcedencia; }
            set { _CodigoGrupoProcedencia = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field AgrupacionOtros
        {
            get { return _AgrupacionOtros; }
            set { _AgrupacionOtros = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field ViaPuerta
        {
            get { return _ViaPuerta; }
            set { _ViaPuerta = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field ViaEscalera
        {
            get { return _ViaEscalera; }
            set { _ViaEscalera = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field ViaPiso
        {
            get { return _ViaPiso; }
            set { _ViaPiso = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field ViaNumero
        {
            get { return _ViaNumero; }
            set { _ViaNumero = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// Email is the only property with a validator block. Its attributes take 1 to 5 as their
        /// first argument in order: the block opens, StringLengthValidator(2, 50) and
        /// EmailValidator are joined by a ComposeValidator of type Or, and the block closes. How Or
        /// combines the two checks is decided by Generic.Validation.
        /// </summary>
        [DataMember]
        [IniBlockValidator(1)]
        [StringLengthValidator(2, 50)]
        [ComposeValidator(3, ValidationCompositionType.Or)]
        [EmailValidator(4)]
        [EndBlockValidator(5)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field RazonFiscal
        {
            get { return _RazonFiscal; }
            set { _RazonFiscal = value; }
        }
        [DataMember]
        [StringLengthValidator(150)]
        public Field FisDireccion
        {
            get { return _FisDireccion; }
            set { _FisDireccion = value; }
        }
        [DataMember]
        [StringLengthValidator(5)]
        public Field FisCodigoPostal
        {
            get { return _FisCodigoPostal; }
            set { _FisCodigoPostal = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field FisPoblacion
        {
            get { return _FisPoblacion; }
            set { _FisPoblacion = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        /// <summary>
        /// Observacion allows 5000 characters, the largest limit in this class; most other text
        /// columns stop at 100 or 200.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field URLIntranet
        {
            get { return _URLIntranet; }
            set { _URLIntranet = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field URLPagos
        {
            get { return _URLPagos; }
            set { _URLPagos = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoTipoFacturacion
        {
            get { return _CodigoTipoFacturacion; }
            set { _CodigoTipoFacturacion = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field N43PosicionFin 
        {
            get { return _N43PosicionFin; }
            set { _N43PosicionFin = value; }

        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field N43PosicionIni
        {
            get { return _N43PosicionIni; }
            set { _N43PosicionIni = value; }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field FirmaPopUp
        {
            get { return _FirmaPopUp; }
            set { _FirmaPopUp = value; }
        }

        /// <summary>
        /// CodigoINEMunicipio is limited to 4 characters and CodigoINEProvincia to 2. Together they
        /// form the two-column key of the municipality relation, and CodigoINEProvincia alone keys
        /// the province relation.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field BloqueoAsistente
        {
            get { return _BloqueoAsistente; }
            set { _BloqueoAsistente = value; }
        }

        /// <summary>
        /// NombreProvincia, NombreMunicipio, NombrePais and NombreServicio have no validators.
        /// Their Fields point at columns of joined tables, not at DGTPROCED columns.
        /// </summary>
        [DataMember]
        public Field NombreProvincia
        {
            get { return _NombreProvincia; }
            set { _NombreProvincia = value; }
        }
         [DataMember]
        public Field NombreMunicipio
        {
            get { return _NombreMunicipio; }
            set { _NombreMunicipio = value; }
        }
        
        [DataMember]
        [StringLengthValidator(10)]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        /// <summary>
        /// CodigoINEPais allows up to 6 characters and is the key matched against PAICODINE in the
        /// country relation.
        /// </summary>
        [DataMember]
        [StringLengthValidator(6)]
        public Field CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field EsAdjudicaciones
        {
            get { return _EsAdjudicaciones; }
            set { _EsAdjudicaciones = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field EsDeuda
        {
            get { return _EsDeuda; }
            set { _EsDeuda = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field EsTestamentaria
        {
            get { return _EsTestamentaria; }
            set { _EsTestamentaria = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field ExpedienteDotable
        {
            get { return _ExpedienteDotable; }
            set { _ExpedienteDotable = value; }
        }
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreFactura
        {
            get { return _NombreFactura; }
            set { _NombreFactura = value; }
        }

        /// <summary>
        /// FacturaAgrupada430 and FacturaAgrupada700 are both String columns capped at 10
        /// characters, despite their numeric-looking names.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field FacturaAgrupada430
        {
            get { return _FacturaAgrupada430; }
            set {_FacturaAgrupada430 = value;}
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field FacturaAgrupada700
        {
            get { return _FacturaAgrupada700; }
            set { _FacturaAgrupada700 = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field DenominacionSocial
        {
            get { return _DenominacionSocial; }
            set { _DenominacionSocial = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoNormaPago
        {
            get { return _CodigoNormaPago; }
            set { _CodigoNormaPago = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataMember]
        public Field NombrePais
        {
            get { return _NombrePais; }
            set { _NombrePais = value; }
        }
        [DataMember]
        public Field NombreServicio
        {
            get { return _NombreServicio; }
            set { _NombreServicio = value; }
        }

        [DataMember]
        public string NombreProcedenciaAgrupada
        {
            get { return _NombreProcedenciaAgrupada; }
            set { _NombreProcedenciaAgrupada = value; }
        }

        /// <summary>
        /// The setter stores the reference it is given, so the nested delegation request is shared
        /// with the caller rather than copied.
        /// </summary>
        [DataMember]
        public EntProcedenciaDelegacionRequest ProcedenciaDelegacion
        {
            get { return _ProcedenciaDelegacion; }
            set { _ProcedenciaDelegacion = value; }
        }
        /// <summary>
        /// CodigoServicio is the join key for the service relation. NombreServicio and
        /// AbreviaturaServicio are read from the matching DGTSERVIC row.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field AbreviaturaServicio
        {
            get { return _AbreviaturaServicio; }
            set { _AbreviaturaServicio = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field DocumentoAdicionalProvisionWeb
        {
            get { return _DocumentoAdicionalProvisionWeb; }
            set { _DocumentoAdicionalProvisionWeb = value; }
        }

        /// <summary>
        /// Only this numeric code belongs to DGTPROCED; the ProcedenciaVinculada string below is
        /// independent of it and is not derived from it here.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProcedenciaVinculada
        {
            get { return _CodigoProcedenciaVinculada; }
            set { _CodigoProcedenciaVinculada = value; }
        }
        [DataMember]
        public string ProcedenciaVinculada
        {
            get { return _ProcedenciaVinculada; }
            set { _ProcedenciaVinculada = value; }
        }
        
        /// <summary>
        /// CodigoUsuarioResponsable is the left end of the ADMUSUARIO and then INTEMPLEA chain that
        /// fills UsuarioResponsable.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoUsuarioResponsable
        {
            get { return _CodigoUsuarioResponsable; }
            set { _CodigoUsuarioResponsable = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field UsuarioCRM
        {
            get { return _UsuarioCRM; }
            set { _UsuarioCRM = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field PasswordCRM
        {
            get { return _PasswordCRM; }
            set { _PasswordCRM = value; }
        }

        /// <summary>
        /// BIC is stored as text capped at 11 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(11)]
        public Field BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
       
        [DataMember]
        public Field UsuarioResponsable
        {
            get { return _UsuarioResponsable; }
            set { _UsuarioResponsable = value; }
        }
        
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoTipoAplicacion
        {
            get { return _CodigoTipoAplicacion; }
            set { _CodigoTipoAplicacion = value; }
        }

        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
        
        [DataMember]
        public Field TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field AutogenerarMandato
        {
            get { return _AutogenerarMandato; }
            set { _AutogenerarMandato = value; }
        }
        /// <summary>
        /// FacturacionAgrupada is numeric-validated, and its Field also carries the
        /// TipoFacturacionAgrupada type passed at declaration.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field FacturacionAgrupada
        {
            get { return _FacturacionAgrupada; }
            set { _FacturacionAgrupada = value; }
        }

        /// <summary>
        /// The setter replaces the list reference itself. Assigning null here discards the empty
        /// list the field starts with, so later reads return null.
        /// </summary>
        [DataMember]
        public List<EntProcedenciaRappelGenericoRequest> ProcedenciaRappel
        {
            get { return _ProcedenciaRappel; }
            set { _ProcedenciaRappel = value; }
        }

        #endregion Atributos Públicos

        #region Métodos Públicos

        // Serializar este objeto
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Pairs with the protected constructor, which reads the same SerializationInfo back
            // through SetSerializedValues. The Demand attribute requires SerializationFormatter
            // permission under code access security before this method runs.
            Serialize(info, this);
        }

        /// <summary>
        /// Ignores this instance and casts its argument. A null argument comes back as null, and a
        /// GenericModel of any other runtime type throws InvalidCastException.
        /// </summary>
        public EntProcedenciaRequest CastBaseType(GenericModel o)
        {
            return (EntProcedenciaRequest)o;
        }

        /// <summary>
        /// An upcast needs no conversion: the same object is returned, only typed as GenericModel.
        /// </summary>
        public GenericModel CastToBaseType(EntProcedenciaRequest o)
        {
            return o;
        }

        #endregion Métodos Públicos

    }
}
