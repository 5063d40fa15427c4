/*
 * Describes a province record both as a flat data holder and as a query request. EntProvinciaModel
 * holds INTPROVIN values plus names and codes taken from INTPAISES, INTCOMAUT and INTDELEGA, and
 * each property is tagged with its column name. EntProvinciaRequest declares the same columns as
 * Field objects, each bound to its own table. Its constructor registers three relations from
 * INTPROVIN so that the other tables' columns can appear alongside the province columns. The
 * INTPAISES relation is left outer and the other two are inner, so a missing country row does not
 * drop a province, while a missing INTCOMAUT or INTDELEGA row does.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Generic;
using Generic.DataAccess;
using Generic.DataAccess.DALConstants;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Defaults are empty strings, zeros, false and DateTime.MinValue, so no property returns null
    /// until one is assigned.
    /// </summary>
    [DataContract()]
    public class EntProvinciaModel
    {

        string _Codigo = "";
        int _CodigoPais = 0;
        string _Nombre = "";
        /// <summary>
        /// These map to PROALTABD, PROMODBD and PROUSUARIO on INTPROVIN. In the request all three
        /// are required, and the two dates also carry a date-format check.
        /// </summary>
        DateTime _AltaBD = DateTime.MinValue;
        DateTime _ModBD = DateTime.MinValue;
        string _UsuarioBD = "";

        /// <summary>
        /// From here, _CodigoINE, _CodigoComunidadAutonoma, _CodigoDelegacion and _CodigoSkynet are
        /// INTPROVIN columns. The others, except _MultiSeleccion, are filled from the joined
        /// INTPAISES, INTCOMAUT and INTDELEGA columns.
        /// </summary>
        string _CodigoINE = "";
        int _CodigoComunidadAutonoma = 0;
        int _CodigoDelegacion = 0;
        int _CodigoSkynet = 0;
        string _Pais = "";
        string _CodigoINEPais = "";
        string _ComunidadAutonoma = "";
        int _CodigoINEComunidadAutonoma = 0;
        string _Delegacion = "";
        bool _MultiSeleccion = false;

        public EntProvinciaModel()
        {
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("ProCodigo")]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("ProCodPai")]
        public int CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("ProNombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PROALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataTableColumnAssignation("ProModBD")]
        [DataMemberAttribute()]
        public DateTime ModBD
        {
            get { return _ModBD; }
            set { _ModBD = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("ProUsuario")]
        public string UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataTableColumnAssignation("ProCodIne")]
        [DataMemberAttribute()]
        public string CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("ProComAut")]
        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("ProCodDel")]
        [DataMemberAttribute()]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PROCODSKY")]
        public int CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        /// <summary>
        /// PaiNombre comes through the left outer relation to INTPAISES, so a province without a
        /// matching country row is still returned even though this column has no country to supply
        /// it.
        /// </summary>
        [DataTableColumnAssignation("PaiNombre")]
        [DataMemberAttribute()]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("PAICODINE")]
        [DataMemberAttribute()]
        public string CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        /// <summary>
        /// MultiSeleccion has neither a DataMember nor a column tag. It is left out of the data
        /// contract, has no column to be filled from, and stays false unless code sets it.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUCODINE")]
        public int CodigoINEComunidadAutonoma
        {
            get { return _CodigoINEComunidadAutonoma; }
            set { _CodigoINEComunidadAutonoma = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
    }

    /// <summary>
    /// Fields declared on INTPAISES, INTCOMAUT and INTDELEGA depend on the three relations the
    /// constructor adds. A new field taken from yet another table needs a matching relation there
    /// as well.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntProvinciaRequest : GenericModel
    {
        Field _Codigo = new Field("PROCODIGO", DbType.Int32, TipoTablaBD.INTPROVIN, "Código", false, true, true, true, false, false);
        /// <summary>
        /// The three INTPROVIN code fields that point at other tables pass a TipoBusqueda value:
        /// Pais here, then ComunidadAutonoma and DelegacionCentralizada below.
        /// </summary>
        Field _CodigoPais = new Field("PROCODPAI", DbType.Int32, TipoTablaBD.INTPROVIN, "Código País", false, false, false, true, null, TipoBusqueda.Pais);
        Field _Nombre = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Nombre", false, false, false, true);
        /// <summary>
        /// AltaBD, ModBD and UsuarioBD are the only fields here that pass true as the ninth
        /// argument. Every other field passes false there or stops at eight arguments.
        /// </summary>
        Field _AltaBD = new Field("PROALTABD", DbType.DateTime, TipoTablaBD.INTPROVIN, "Alta BD", false, false, false, false, true, false);
        Field _ModBD = new Field("PROMODBD", DbType.DateTime, TipoTablaBD.INTPROVIN, "Mod BD", false, false, false, false, true, false);
        Field _UsuarioBD = new Field("PROUSUARIO", DbType.String, TipoTablaBD.INTPROVIN, "Usuario BD", false, false, false, true, true, false);

        Field _CodigoINE = new Field("PROCODINE", DbType.String, TipoTablaBD.INTPROVIN, "Código INE", false, false, false, true);
        Field _CodigoComunidadAutonoma = new Field("PROCOMAUT", DbType.Int32, TipoTablaBD.INTPROVIN, "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        Field _CodigoDelegacion = new Field("PROCODDEL", DbType.Int32, TipoTablaBD.INTPROVIN, "Código Delegación", false, false, false, true, null, TipoBusqueda.DelegacionCentralizada);
        Field _CodigoSkynet = new Field("PROCODSKY", DbType.Int32, TipoTablaBD.INTPROVIN, "Codigo Skynet", false, false, false, false, false, false);
        /// <summary>
        /// These five fields belong to the joined tables, not INTPROVIN. Their values exist only
        /// where the matching relation from the constructor finds a row.
        /// </summary>
        Field _Pais = new Field("PAINOMBRE", DbType.String, TipoTablaBD.INTPAISES, "País", false, false, false, false, false, false);
        Field _CodigoINEPais = new Field("PAICODINE", DbType.String, TipoTablaBD.INTPAISES, "País", false, false, false, true, false, false);
        Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        Field _CodigoINEComunidadAutonoma = new Field("CAUCODINE", DbType.Int32, TipoTablaBD.INTCOMAUT, "INE Comunidad Autónoma", false, false, false, true, false, false);
        Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false, false);

        /// <summary>
        /// Builds one relation per joined table, each with a single condition that equates an
        /// INTPROVIN code column with the target table's code column. c and r are reused, but each
        /// region assigns a new list and a new relation before adding, so later regions do not
        /// alter the relations already in RelationList.
        /// </summary>
        public EntProvinciaRequest()
        {
            List<Condition> c;
            Relation r;
            
            #region País

            // LeftOuter keeps a province whose ProCodPai has no INTPAISES match, and its country
            // columns are then missing.
            c = new List<Condition>();
            c.Add(new Condition(TipoTablaBD.INTPROVIN + ".ProCodPai", TipoTablaBD.INTPAISES + ".PaiCodigo"));
            r = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTPAISES, RelationType.LeftOuter, c);
            RelationList.Add(r);

            #endregion

            #region Comunidad Autónoma

            // Inner drops a province that has no INTCOMAUT row for its ProComAut value.
            c = new List<Condition>();
            c.Add(new Condition(TipoTablaBD.INTPROVIN + ".ProComAut", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            r = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTCOMAUT, RelationType.Inner, c);
            RelationList.Add(r);

            #endregion

            #region Delegación

            // This relation is also inner, so a province is returned only when both ProComAut and
            // ProCodDel find matching rows.
            c = new List<Condition>();
            c.Add(new Condition(TipoTablaBD.INTPROVIN + ".ProCodDel", TipoTablaBD.INTDELEGA + ".DELCODIGO"));
            r = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTDELEGA, RelationType.Inner, c);
            RelationList.Add(r);

            #endregion

        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Both audit dates are required and must pass the date-format check. UsuarioBD below is
        /// required and limited to 50.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field ModBD
        {
            get { return _ModBD; }
            set { _ModBD = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        /// <summary>
        /// CodigoINE is required and capped at 5 by the length validator.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(5)]
        public Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }


        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        /// <summary>
        /// The name fields from joined tables, Pais and ComunidadAutonoma, carry only a length
        /// limit of 50 and are not required. The INE code fields from those same tables, further
        /// down, are required.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        public Field CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        public Field CodigoINEComunidadAutonoma
        {
            get { return _CodigoINEComunidadAutonoma; }
            set { _CodigoINEComunidadAutonoma = value; }
        }

        /// <summary>
        /// Delegacion and CodigoSkynet carry no validator attributes, so the attribute checks
        /// accept any value for them.
        /// </summary>
        [DataMemberAttribute()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMemberAttribute()]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }
    }
}
