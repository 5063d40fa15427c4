/*
 * Models one registry record as a set of Field objects, one per column of the DGTREGIST table.
 * Each Field binds a property to a column name, a DbType, an owning table and a display label, and
 * validator attributes on the property cap lengths or mark values as required or numeric. Fields
 * in the relation region instead name columns of lookup tables for municipality, province,
 * country, autonomous community, providers and tariffs. The constructor adds a left-join Relation
 * for each of those lookup tables to the inherited RelationList, pairing a foreign-key column of
 * DGTREGIST with the lookup table's key column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Every scalar property follows one pattern: an inline-initialised private Field and a get/set
    /// pair marked [DataMember]. A caller can therefore swap a whole Field object, not just its
    /// value, and the validators sit on the property rather than on the backing field.
    /// </summary>
    public class EntRegistroRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field built with its first four boolean flags set to true, and it
        /// carries no validator attributes.
        /// </summary>
        private Field _Codigo = new Field("REGNUMINT", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Código", true, true, true, true, false, false);

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Besides Codigo, only NumeroRegistro, Nombre and TalonANombreRegistrador are created with
        /// the fourth flag true, and all three are marked required. CodigoINEPoblacion is also
        /// required but is created with all four flags false.
        /// </summary>
        private Field _NumeroRegistro = new Field("REGNUMREG", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Número Registro", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        private Field _Nombre = new Field("REGNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Nombre", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private Field _Contacto = new Field("REGCONTAC", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Contacto");
        [StringLengthValidator(100)]
        [DataMember]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        private Field _Direccion = new Field("REGDIRECI", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Dirección");
        [DataMember]
        [StringLengthValidator(150)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        private Field _CodigoPostal = new Field("REGCODPOS", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Codigo Postal");
        [StringLengthValidator(5)]
        [DataMember]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        private Field _Telefono1 = new Field("REGTELEF1", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Telefono 1");
        [StringLengthValidator(20)]
        [DataMember]
        public Field Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }
        private Field _Telefono2 = new Field("REGTELEF2", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Telefono 2");
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        private Field _Fax = new Field("REGTELFAX", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Fax");
        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        private Field _EMail = new Field("REGEMAIL", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "E-Mail");
        [DataMember]
        [EmailValidator]
        [StringLengthValidator(50)]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
        private Field _Observaciones = new Field("REGOBSERV", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Observaciones");
        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        private Field _Nif = new Field("REGNUMNIF", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Nif");
        [DataMember]
        [NIFCIFValidator]
        [StringLengthValidator(20)]
        public Field Nif
        {
            get { return _Nif; }
            set { _Nif = value; }
        }
        private Field _Localidad = new Field("REG_LOCAL", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Localidad");
        [DataMember]
        [StringLengthValidator(1)]
        public Field Localidad
        {
            get { return _Localidad; }
            set { _Localidad = value; }
        }

        private Field _CodigoComAutonoma = new Field("REGCOMAUT", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Código Comunidad Autónoma");

        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoComAutonoma
        {
            get { return _CodigoComAutonoma; }
            set { _CodigoComAutonoma = value; }
        }

        /// <summary>
        /// FechaBaja is the only DateTime column in the class and is not marked required.
        /// </summary>
        private Field _FechaBaja = new Field("REGFECBAJ", System.Data.DbType.DateTime, TipoTablaBD.DGTREGIST, "Fecha Baja", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The trailing argument attaches a TipoBusqueda kind to the field. The municipality code,
        /// the messaging provider and the tariff use the same form, and each of these columns also
        /// appears in a join condition in the constructor.
        /// </summary>
        private Field _CodigoINEProvincia = new Field("REGINEPRO", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Código INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);        
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        /// <summary>
        /// CodigoINEPoblacion is required while CodigoINEProvincia is not, yet the municipality
        /// join in the constructor matches on both columns.
        /// </summary>
        private Field _CodigoINEPoblacion = new Field("REGINEPOB", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Código INE Población", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }
        /// <summary>
        /// This Int32 code is matched against PRVCODIGO of the provider table under the alias
        /// INTPROVDR, and the Proveedor field reads the provider's name through that same alias.
        /// </summary>
        private Field _CodigoProveedorMensajeria = new Field("REGCODPRV", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Código Proveedor Mensajeria", false, false, false, false, null, TipoBusqueda.Proveedor);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }
        /// <summary>
        /// The tariff code joins INTPRVTAR on TARCODIGO, and TarifaProveedor reads TARNOMBRE from
        /// that join.
        /// </summary>
        private Field _CodigoTarifaMensajeria = new Field("REGCODPTA", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Código Tarifa Mensajeria", false, false, false, false, null, TipoBusqueda.TarifaProveedor);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoTarifaMensajeria
        {
            get { return _CodigoTarifaMensajeria; }
            set { _CodigoTarifaMensajeria = value; }
        }
		
        private Field _FormaPago = new Field("REGFORPAG", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Forma de Pago");
        [DataMember]
        [StringLengthValidator(4)]
        public Field FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }


        private Field _CodigoINEPais = new Field("REGINEPAI", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Código INE Pais");
        [StringLengthValidator(6)]
        [DataMember]
        public Field CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        private Field _CuentaContable = new Field("REGCTACON", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Cuenta Contable");
        [DataMember]
        [StringLengthValidator(10)]
        public Field CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        /// <summary>
        /// The urgent and non-urgent provider codes point at the same provider table as
        /// CodigoProveedorMensajeria. The constructor joins each one under its own alias, INTPROURG
        /// and INTPRONUR, so three copies of the table can appear in one query without their
        /// columns clashing.
        /// </summary>
        private Field _CodigoProveedorMensajeriaUrgente = new Field("REGPNSURG", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Código Proveedor Mensajeria Urgente");
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProveedorMensajeriaUrgente
        {
            get { return _CodigoProveedorMensajeriaUrgente; }
            set { _CodigoProveedorMensajeriaUrgente = value; }
        }

        private Field _CodigoProveedorMensajeriaNoUrgente = new Field("REGPNSNUR", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Código Proveedor Mensajeria No Urgente");
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProveedorMensajeriaNoUrgente
        {
            get { return _CodigoProveedorMensajeriaNoUrgente; }
            set { _CodigoProveedorMensajeriaNoUrgente = value; }
        }

        private Field _Registrador = new Field("REGREGIS", System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Registrador");
        [DataMember]
        [StringLengthValidator(100)]
        public Field Registrador
        {
            get { return _Registrador; }
            set { _Registrador = value; }
        }

        private Field _CodigoSkynet = new Field("REGCODSKY", System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Código Skynet");
        [IsNumericValidator]
        [DataMember]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }


        /// <summary>
        /// TalonANombreRegistrador is stored as Int16 and is validated as both numeric and
        /// required.
        /// </summary>
        private Field _TalonANombreRegistrador = new Field("REGTALREG", System.Data.DbType.Int16, TipoTablaBD.DGTREGIST, "Talon A Nombre Registrador", false, false, false, true, false, false);
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field TalonANombreRegistrador
        {
            get { return _TalonANombreRegistrador; }
            set { _TalonANombreRegistrador = value; }
        }

        /// <summary>
        /// Cuentas, AmbitosCompetenciales and ExcepcionesMensajeria start as empty lists rather
        /// than null, so callers can add to them straight after construction. Their setters accept
        /// any list, null included, and replace the instance.
        /// </summary>
        private List<EntRegistroCuentaRequest> _Cuentas = new List<EntRegistroCuentaRequest>();
        [DataMember]
        public List<EntRegistroCuentaRequest> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        #region Campos de la Relacion

        /// <summary>
        /// Fields in this region take their values from lookup tables joined in the constructor,
        /// not from DGTREGIST. Their table argument names the lookup table, and every one of them
        /// is created with all six boolean flags false.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        /// <summary>
        /// The column argument here is a select expression, not a bare name. For a table whose text
        /// is T, the format yields "T.PRONOMBRE AS PRONOMBRE1", which qualifies the column by table
        /// and gives the result column a name of its own.
        /// </summary>
        private Field _Provincia = new Field(string.Format("{0}.{1} AS PRONOMBRE1", TipoTablaBD.INTPROVIN, "PRONOMBRE"), System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Proveedor qualifies PRVNOMBRE by the literal alias INTPROVDR, producing
        /// "INTPROVDR.PRVNOMBRE AS PRVNOMPRV". That alias is the one the constructor gives the main
        /// provider join, so the two strings must change together. The AS name keeps this column
        /// apart from the urgent and non-urgent provider names, which read the same PRVNOMBRE
        /// column under other aliases.
        /// </summary>
        private Field _Proveedor = new Field(string.Format("{0}.{1} AS PRVNOMPRV", "INTPROVDR", "PRVNOMBRE"), System.Data.DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        private Field _TarifaProveedor = new Field("TARNOMBRE", System.Data.DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        private Field _NombrePais = new Field("PAINOMBRE", System.Data.DbType.String, TipoTablaBD.INTPAISES, "País", false, false, false, false, false, false);
        [StringLengthValidator(50)]
        [DataMember]
        public Field NombrePais
        {
            get { return _NombrePais; }
            set { _NombrePais = value; }
        }

        private Field _NombreComunidadAutonoma = new Field("CAUNOMBRE", System.Data.DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(250)]
        public Field NombreComunidadAutonoma
        {
            get { return _NombreComunidadAutonoma; }
            set { _NombreComunidadAutonoma = value; }
        }

        /// <summary>
        /// ProveedorUrgente and ProveedorNoUrgente read PRVNOMBRE through the aliases INTPROURG and
        /// INTPRONUR and return it as PRVMENURG and PRVMENNUR. As a result, each of the three
        /// provider names lands in a distinct result column.
        /// </summary>
        private Field _ProveedorUrgente = new Field("INTPROURG.PRVNOMBRE AS PRVMENURG", System.Data.DbType.String, TipoTablaBD.INTPRVTAR, "Proveedor Urgente", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field ProveedorUrgente
        {
            get { return _ProveedorUrgente; }
            set { _ProveedorUrgente = value; }
        }

        private Field _ProveedorNoUrgente = new Field("INTPRONUR.PRVNOMBRE AS PRVMENNUR", System.Data.DbType.String, TipoTablaBD.INTPROVEE, "Proveedor No Urgente", false, false, false, false, false, false);
        [StringLengthValidator(100)]
        [DataMember]
        public Field ProveedorNoUrgente
        {
            get { return _ProveedorNoUrgente; }
            set { _ProveedorNoUrgente = value; }
        }

        #endregion Campos de la Relacion

        /// <summary>
        /// Cuenta is given an empty table name, so it belongs neither to DGTREGIST nor to any
        /// joined table, and no relation in the constructor involves CURCUENTA.
        /// </summary>
        private Field _Cuenta = new Field("CURCUENTA", System.Data.DbType.String, "", "Número de Cuenta", false, false, false, false);
        [DataMember]
        public Field Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }



        private List<EntAmbitoCompetencialRegistroRequest> _AmbitosCompetenciales = new List<EntAmbitoCompetencialRegistroRequest>();
        [DataMember]
        public List<EntAmbitoCompetencialRegistroRequest> AmbitosCompetenciales
        {
            get { return _AmbitosCompetenciales; }
            set { _AmbitosCompetenciales = value; }
        }

        private List<EntRegistroExcepcionesMensajeriaRequest> _ExcepcionesMensajeria = new List<EntRegistroExcepcionesMensajeriaRequest>();
        [DataMember]
        public List<EntRegistroExcepcionesMensajeriaRequest> ExcepcionesMensajeria
        {
            get { return _ExcepcionesMensajeria; }
            set { _ExcepcionesMensajeria = value; }
        }

        /// <summary>
        /// Builds the join list for each new instance and appends it to the inherited RelationList.
        /// Each Relation links DGTREGIST to one lookup table as a LeftJoin with a list of
        /// Conditions. Each Condition pairs a DGTREGIST column, read from the matching Field's
        /// DbFieldName, with a qualified column of the lookup table. This works because C# runs the
        /// field initialisers before the constructor body, so every Field already exists when its
        /// DbFieldName is read.
        /// </summary>
        public EntRegistroRequest()
        {

            List<Condition> conditionMunicipio = new List<Condition>();
            // The municipality join carries two conditions: the INE population code against
            // MUNCODINE and the INE province code against MUNCODPRV.
            conditionMunicipio.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoINEPoblacion.DbFieldName, TipoTablaBD.INTMUNICI + "." + "MUNCODINE"));
            conditionMunicipio.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoINEProvincia.DbFieldName, TipoTablaBD.INTMUNICI + "." + "MUNCODPRV"));

            Relation relation20 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, conditionMunicipio);
            this.RelationList.Add(relation20);

            List<Condition> conditionProvincia = new List<Condition>();
            // The province join uses only the province code, matched against PROCODINE, so it does
            // not depend on the municipality code.
            conditionProvincia.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoINEProvincia.DbFieldName, TipoTablaBD.INTPROVIN + "." + "PROCODINE"));

            Relation relation21 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, conditionProvincia);
            this.RelationList.Add(relation21);


            List<Condition> conditionPais = new List<Condition>();
            // The country code is matched against PAICODINE, and on the next join the
            // autonomous-community code is matched against CAUCODIGO. Each join has a single
            // condition.
            conditionPais.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoINEPais.DbFieldName, TipoTablaBD.INTPAISES + "." + "PAICODINE"));

            Relation relation25 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTPAISES, RelationType.LeftJoin, conditionPais);
            this.RelationList.Add(relation25);

            List<Condition> conditionComAut = new List<Condition>();
            conditionComAut.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoComAutonoma.DbFieldName, TipoTablaBD.INTCOMAUT + "." + "CAUCODIGO"));

            Relation relation26 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTCOMAUT, RelationType.LeftJoin, conditionComAut);
            this.RelationList.Add(relation26);

            List<Condition> condition = new List<Condition>();
            // The right-hand column is qualified by the alias INTPROVDR, not by the provider
            // table's name, because the Relation below introduces that table under the alias.
            condition.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoProveedorMensajeria.DbFieldName, "INTPROVDR" + "." + "PRVCODIGO"));
            
            // The target is passed as table text followed by a space and INTPROVDR, which gives
            // the provider table an alias in the join. The condition above and the Proveedor
            // select expression both depend on this alias.
            Relation relation = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTPROVEE + " INTPROVDR", RelationType.LeftJoin, condition);
            this.RelationList.Add(relation);


            List<Condition> condition2 = new List<Condition>();
            // The tariff join needs no alias because INTPRVTAR is joined only once in this list.
            condition2.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoTarifaMensajeria.DbFieldName, TipoTablaBD.INTPRVTAR + "." + "TARCODIGO"));

            Relation relation2 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTPRVTAR, RelationType.LeftJoin, condition2);
            this.RelationList.Add(relation2);

            // The conditions for the urgent and the non-urgent provider joins are both built
            // before either Relation is added. Each one refers to its own alias, which matches the
            // prefixes used in ProveedorUrgente and ProveedorNoUrgente.
            List<Condition> conditionMensajeriaUrgente = new List<Condition>();
            conditionMensajeriaUrgente.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoProveedorMensajeriaUrgente.DbFieldName, "INTPROURG" + "." + "PRVCODIGO"));

            List<Condition> conditionMensajeriaNOUrgente = new List<Condition>();
            conditionMensajeriaNOUrgente.Add(new Condition(TipoTablaBD.DGTREGIST + "." + this.CodigoProveedorMensajeriaNoUrgente.DbFieldName, "INTPRONUR" + "." + "PRVCODIGO"));

            // Both relations target the same provider table, made distinct only by the alias
            // appended after a space, INTPROURG here and INTPRONUR on the next one.
            Relation relation3 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTPROVEE + " INTPROURG", RelationType.LeftJoin, conditionMensajeriaUrgente);
            this.RelationList.Add(relation3);

            Relation relation4 = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.INTPROVEE + " INTPRONUR", RelationType.LeftJoin, conditionMensajeriaNOUrgente);
            this.RelationList.Add(relation4);

            // HasFiles is an inherited flag, set here after all relations have been added; nothing
            // in this class reads it.
            this.HasFiles = true;

        }


    }
}
