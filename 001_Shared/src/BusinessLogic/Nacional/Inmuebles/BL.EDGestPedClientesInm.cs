/*
 * Defines three serializable data types for supply offices and for the clients linked to orders.
 * EntOficinaSuministroModel and EntPedidoClientesModel are flat row models: each property is bound
 * to a result column name through DataTableColumnAssignation, and some of those columns come from
 * joined tables rather than the main one. EntOficinaSuministroRequest extends GenericModel and
 * holds one Field per column, each tagged with its DbType, owning table and display label. Its
 * constructor adds inner-join relations to RelationList that link the office table to the
 * supply-company, province and municipality tables, and the province table to the
 * autonomous-community table. Validation attributes on its properties declare which values are
 * required or numeric and how long each text may be.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Flat, serializable row for one supply office, with its own DGTINMOSU columns plus names
    /// taken from the company, province, municipality and community tables.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class EntOficinaSuministroModel
    {
        /// <summary>
        /// Numeric fields start at 0 and text fields at "", so a property that no column fills
        /// reads as zero or empty text, never as null.
        /// </summary>
        private Int32 _Codigo = 0;
        private string _Nombre = "";
        private int _CodigoEmpresaSuministro = 0;
        private int _CodigoPoblacion = 0;
        private int _CodigoProvincia = 0;
        private string _TelefonoOficinaPrincipal = "";
        private string _Fax = "";
        private string _PersonaContacto = "";
        private string _Direccion = "";
        private string _CodigoPostal = "";
        private string _TelefonoAtencionCliente = "";
        private string _TelefonoAverias = "";
        private string _HorarioPrincipalOficina = "";
        private string _HorarioTelefonoAtencionCliente = "";
        private string _Web = "";
        private string _FAQ = "";
        private string _Email = "";
        private string _OficinaVirtual = "";
        private string _DocumentacionNecesaria = "";
        /// <summary>
        /// Holds ESUNOMBRE, the supply company's name, rather than an office column.
        /// </summary>
        private string _EmpresaSuministro = "";
        private string _Provincia = "";
        private string _Municipio = "";
        /// <summary>
        /// CAUCODIGO is the community table's own key, reached only through the office's province.
        /// </summary>
        private Int32 _CodigoCCAA = 0;
        private string _ComunidadAutonoma = "";
        /// <summary>
        /// The empty constructor leaves every field at the default set by its initializer.
        /// </summary>
        public EntOficinaSuministroModel() { }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("OSUCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUCODESU")]
        public int CodigoEmpresaSuministro
        {
            get { return _CodigoEmpresaSuministro; }
            set { _CodigoEmpresaSuministro = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUCODPOB")]
        public int CodigoPoblacion
        {
            get { return _CodigoPoblacion; }
            set { _CodigoPoblacion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUCODPRV")]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUNUMTEL")]
        public string TelefonoOficinaPrincipal
        {
            get { return _TelefonoOficinaPrincipal; }
            set { _TelefonoOficinaPrincipal = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUNUMFAX")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUPERCON")]
        public string PersonaContacto
        {
            get { return _PersonaContacto; }
            set { _PersonaContacto = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUDIRECC")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// ESUNOMBRE belongs to the company table, so it is filled only when the office row has
        /// been joined on OSUCODESU.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("ESUNOMBRE")]
        public string EmpresaSuministro
        {
            get { return _EmpresaSuministro; }
            set { _EmpresaSuministro = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUTELATE")]
        public string TelefonoAtencionCliente
        {
            get { return _TelefonoAtencionCliente; }
            set { _TelefonoAtencionCliente = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUTELAVE")]
        public string TelefonoAverias
        {
            get { return _TelefonoAverias; }
            set { _TelefonoAverias = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUHOROFI")]
        public string HorarioPrincipalOficina
        {
            get { return _HorarioPrincipalOficina; }
            set { _HorarioPrincipalOficina = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUHORATE")]
        public string HorarioTelefonoAtencionCliente
        {
            get { return _HorarioTelefonoAtencionCliente; }
            set { _HorarioTelefonoAtencionCliente = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUDIRURL")]
        public string Web
        {
            get { return _Web; }
            set { _Web = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUTXTFAQ")]
        public string FAQ
        {
            get { return _FAQ; }
            set { _FAQ = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSU_EMAIL")]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUURLVIR")]
        public string OficinaVirtual
        {
            get { return _OficinaVirtual; }
            set { _OficinaVirtual = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OSUDOCNES")]
        public string DocumentacionNecesaria
        {
            get { return _DocumentacionNecesaria; }
            set { _DocumentacionNecesaria = value; }
        }

        /// <summary>
        /// MUNNOMBRE comes from the municipality table, which is joined on the office's OSUCODPOB
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// PRONOMBRE comes from the province table, which is joined on the office's OSUCODPRV
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// This code comes from the community table through the province, not from a column of the
        /// office table.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUCODIGO")]
        public int CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
    }

    /// <summary>
    /// Representa los datos de la tabla DGTINMOSU cargados desde la base de datos siendo posible pasar al servidor los
    /// registros para insertar o modificar
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class EntOficinaSuministroRequest : GenericModel
    {

        #region Atributos privados

        /// <summary>
        /// Each Field pairs a column name with its DbType, the table it belongs to and a label; the
        /// boolean flags are passed to Field unchanged, and the key field differs from the others
        /// in having its first four flags set to true.
        /// </summary>
        private Field _Codigo = new Field("OSUCODIGO", DbType.Int32, TipoTablaBD.DGTINMOSU, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The remaining DGTINMOSU columns use the eight-argument Field constructor. The
        /// joined-table columns further down use the ten-argument form.
        /// </summary>
        private Field _Nombre = new Field("OSUNOMBRE", DbType.String, TipoTablaBD.DGTINMOSU, "Nombre", false, false, false, true);
        private Field _CodigoEmpresaSuministro = new Field("OSUCODESU", DbType.Int32, TipoTablaBD.DGTINMOSU, "Código Empresa Suministro", false, false, false, false);
        private Field _CodigoPoblacion = new Field("OSUCODPOB", DbType.Int32, TipoTablaBD.DGTINMOSU, "Código Población", false, false, false, false);
        private Field _CodigoProvincia = new Field("OSUCODPRV", DbType.Int32, TipoTablaBD.DGTINMOSU, "Código Provincia", false, false, false, false);
        private Field _TelefonoOficinaPrincipal = new Field("OSUNUMTEL", DbType.String, TipoTablaBD.DGTINMOSU, "Teléfono Oficina Principal", false, false, false, false);
        private Field _Fax = new Field("OSUNUMFAX", DbType.String, TipoTablaBD.DGTINMOSU, "Fax", false, false, false, false);
        private Field _PersonaContacto = new Field("OSUPERCON", DbType.String, TipoTablaBD.DGTINMOSU, "Persona Contacto", false, false, false, false);
        private Field _Direccion = new Field("OSUDIRECC", DbType.String, TipoTablaBD.DGTINMOSU, "Dirección", false, false, false, false);
        private Field _CodigoPostal = new Field("OSUCODPOS", DbType.String, TipoTablaBD.DGTINMOSU, "Código Postal", false, false, false, false);
        private Field _TelefonoAtencionCliente = new Field("OSUTELATE", DbType.String, TipoTablaBD.DGTINMOSU, "Teléfono Atención Cliente", false, false, false, false);
        private Field _TelefonoAverias = new Field("OSUTELAVE", DbType.String, TipoTablaBD.DGTINMOSU, "Teléfono Averías", false, false, false, false);
        private Field _HorarioPrincipalOficina = new Field("OSUHOROFI", DbType.String, TipoTablaBD.DGTINMOSU, "Horario Oficina Principal", false, false, false, false);
        private Field _HorarioTelefonoAtencionCliente = new Field("OSUHORATE", DbType.String, TipoTablaBD.DGTINMOSU, "Horario Teléfono Atención Cliente", false, false, false, false);
        private Field _Web = new Field("OSUDIRURL", DbType.String, TipoTablaBD.DGTINMOSU, "Web", false, false, false, false);
        private Field _FAQ = new Field("OSUTXTFAQ", DbType.String, TipoTablaBD.DGTINMOSU, "FAQ", false, false, false, false);
        private Field _Email = new Field("OSU_EMAIL", DbType.String, TipoTablaBD.DGTINMOSU, "Email", false, false, false, false);
        private Field _OficinaVirtual = new Field("OSUURLVIR", DbType.String, TipoTablaBD.DGTINMOSU, "Oficina Virtual", false, false, false, false);
        private Field _DocumentacionNecesaria = new Field("OSUDOCNES", DbType.String, TipoTablaBD.DGTINMOSU, "Documentación Necesaria", false, false, false, false);
        /// <summary>
        /// Tagged with DGTINMESU rather than DGTINMOSU, so this value depends on the company
        /// relation added in the constructor.
        /// </summary>
        private Field _EmpresaSuministro = new Field("ESUNOMBRE", DbType.String, TipoTablaBD.DGTINMESU, "Empresa Suministro", false, false, false, false, false, false);

        /// <summary>
        /// Province and municipality names are tagged with their own tables, INTPROVIN and
        /// INTMUNICI, and are tied to the office by the relations built in the constructor.
        /// </summary>
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        /// <summary>
        /// Both community fields belong to INTCOMAUT, which has no direct link to the office table;
        /// they are reached through the province join.
        /// </summary>
        private Field _CodigoCCAA = new Field("CAUCODIGO", DbType.Int32, TipoTablaBD.INTCOMAUT, "Código Comunidad Autónoma", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false);


        #endregion

        #region Constructores

        /// <summary>
        /// Builds the join graph for the office query: three relations start at DGTINMOSU and one
        /// continues from INTPROVIN, each holding a single Condition that equates two
        /// table-qualified column names.
        /// </summary>
        public EntOficinaSuministroRequest()
            : base()
        {
            // Gestión de Empresa Suministro
            List<Condition> lstEntidad1 = new List<Condition>();
            // Column references are formed by concatenating the table identifier, a dot and the
            // column name. This one equates the office's company code with the company key.
            lstEntidad1.Add(new Condition(TipoTablaBD.DGTINMOSU + "." + "OSUCODESU", TipoTablaBD.DGTINMESU + "." + "ESUCODIGO"));
            // Declared as an inner join, so under inner-join rules an office whose OSUCODESU has
            // no matching ESUCODIGO would give no combined row.
            Relation RelEntidad1 = new Relation(TipoTablaBD.DGTINMOSU, TipoTablaBD.DGTINMESU, RelationType.InnerJoin, lstEntidad1);
            RelationList.Add(RelEntidad1);

            // Gestión de Provincia
            List<Condition> lstEntidad3 = new List<Condition>();
            // Links the office's province code to the province key, which both supplies PRONOMBRE
            // and opens the path to the community table.
            lstEntidad3.Add(new Condition(TipoTablaBD.DGTINMOSU + "." + "OSUCODPRV", TipoTablaBD.INTPROVIN + "." + "PROCODIGO"));
            Relation RelEntidad3 = new Relation(TipoTablaBD.DGTINMOSU, TipoTablaBD.INTPROVIN, RelationType.InnerJoin, lstEntidad3);
            RelationList.Add(RelEntidad3);

            // Gestión de Municipio
            List<Condition> lstEntidad31 = new List<Condition>();
            // Matches OSUCODPOB to MUNCODIGO, so the population code is treated as a municipality
            // key.
            lstEntidad31.Add(new Condition(TipoTablaBD.DGTINMOSU + "." + "OSUCODPOB", TipoTablaBD.INTMUNICI + "." + "MUNCODIGO"));
            Relation RelEntidad31 = new Relation(TipoTablaBD.DGTINMOSU, TipoTablaBD.INTMUNICI, RelationType.InnerJoin, lstEntidad31);
            RelationList.Add(RelEntidad31);

            // Gestión de Comunidad Autónoma
            List<Condition> lstEntidad4 = new List<Condition>();
            // This condition starts from the province table, not the office table, so it relies on
            // the province relation added above. For example, an office with OSUCODPRV 5 joins the
            // province row with PROCODIGO 5; if that row's PROCOMAUT is 2, it joins the community
            // row with CAUCODIGO 2, which fills CodigoCCAA and ComunidadAutonoma.
            lstEntidad4.Add(new Condition(TipoTablaBD.INTPROVIN + "." + "PROCOMAUT", TipoTablaBD.INTCOMAUT + "." + "CAUCODIGO"));
            // Also an inner join, so a province whose PROCOMAUT matches no community removes its
            // offices from the combined result.
            Relation RelEntidad4 = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTCOMAUT, RelationType.InnerJoin, lstEntidad4);
            RelationList.Add(RelEntidad4);

        }

        #endregion

        #region Propiedades públicas

        /// <summary>
        /// The key field carries no validators, unlike most other properties.
        /// </summary>
        [DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// The name is required and may be at most 50 characters long.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Length rules also apply to joined-table names such as the province, at 50 characters,
        /// and the municipality, at 75.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        /// <summary>
        /// The company code must be numeric but is not marked as required, whereas the population
        /// and province codes below are both required and numeric.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator()]
        public Field CodigoEmpresaSuministro
        {
            get { return _CodigoEmpresaSuministro; }
            set { _CodigoEmpresaSuministro = value; }
        }
        /// <summary>
        /// Required because the municipality join uses OSUCODPOB.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoPoblacion
        {
            get { return _CodigoPoblacion; }
            set { _CodigoPoblacion = value; }
        }
        /// <summary>
        /// Required because both the province join and, through it, the community join use
        /// OSUCODPRV.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        /// <summary>
        /// Telephone and fax values are each limited to 20 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(20)]
        public Field TelefonoOficinaPrincipal
        {
            get { return _TelefonoOficinaPrincipal; }
            set { _TelefonoOficinaPrincipal = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field PersonaContacto
        {
            get { return _PersonaContacto; }
            set { _PersonaContacto = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// The postal code may be at most 5 characters long.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(20)]
        public Field TelefonoAtencionCliente
        {
            get { return _TelefonoAtencionCliente; }
            set { _TelefonoAtencionCliente = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(20)]
        public Field TelefonoAverias
        {
            get { return _TelefonoAverias; }
            set { _TelefonoAverias = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field HorarioPrincipalOficina
        {
            get { return _HorarioPrincipalOficina; }
            set { _HorarioPrincipalOficina = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field HorarioTelefonoAtencionCliente
        {
            get { return _HorarioTelefonoAtencionCliente; }
            set { _HorarioTelefonoAtencionCliente = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field Web
        {
            get { return _Web; }
            set { _Web = value; }
        }
        /// <summary>
        /// The FAQ text may be up to 500 characters, and the virtual-office address up to 250.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(500)]
        public Field FAQ
        {
            get { return _FAQ; }
            set { _FAQ = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(250)]
        public Field OficinaVirtual
        {
            get { return _OficinaVirtual; }
            set { _OficinaVirtual = value; }
        }
        /// <summary>
        /// The largest limit in this class, at 5000 characters for the required-documentation text.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(5000)]
        public Field DocumentacionNecesaria
        {
            get { return _DocumentacionNecesaria; }
            set { _DocumentacionNecesaria = value; }
        }
        /// <summary>
        /// Limited to 50 characters even though the value belongs to the joined company table.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(50)]
        public Field EmpresaSuministro
        {
            get { return _EmpresaSuministro; }
            set { _EmpresaSuministro = value; }
        }

        /// <summary>
        /// The community code and name carry no validators.
        /// </summary>
        [DataMemberAttribute()]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMemberAttribute()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        #endregion
    }

    /// <summary>
    /// Flat, serializable row joining an order-client link (IPC columns) with the person's data
    /// (PER columns) and the order's number and date (IPE columns).
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class EntPedidoClientesModel
    {
        /// <summary>
        /// Codigo, CodigoPedido and CodigoPersona hold the link's own key and its references to the
        /// order and to the person.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoPedido = 0;
        private Int32 _CodigoPersona = 0;
        private string _Nombre = "";
        private string _NIF = "";
        private string _EMail = "";
        private string _Numero = "";
        /// <summary>
        /// DateTime cannot be null, so an order date that was never set reads as DateTime.MinValue.
        /// </summary>
        private DateTime _FechaPedido = DateTime.MinValue;

        /// <summary>
        /// The empty constructor leaves codes at 0, texts at "" and the date at MinValue.
        /// </summary>
        public EntPedidoClientesModel () { }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("IPCCODIGO")]
        public int Codigo
        {
          get { return _Codigo; }
          set { _Codigo = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("IPCCODPED")]
        public int CodigoPedido
        {
          get { return _CodigoPedido; }
          set { _CodigoPedido = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("IPCCODPER")]
        public int CodigoPersona
        {
          get { return _CodigoPersona; }
          set { _CodigoPersona = value; }
        }

        /// <summary>
        /// Nombre, NIF and EMail come from PER columns, so they describe the person referenced by
        /// IPCCODPER.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PERNOMBRE")]
        public string Nombre
        {
          get { return _Nombre; }
          set { _Nombre = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PERNUMNIF")]
        public string NIF
        {
          get { return _NIF; }
          set { _NIF = value; }
        }

        /// <summary>
        /// Numero and FechaPedido come from IPE columns, so they describe the order referenced by
        /// IPCCODPED.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("IPENUMERO")]
        public string Numero
        {
          get { return _Numero; }
          set { _Numero = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("IPEFECPED")]
        public System.DateTime FechaPedido
        {
          get { return _FechaPedido; }
          set { _FechaPedido = value; }
        }

        /// <summary>
        /// Bound to PER_EMAIL, the person's email column, although the property is declared last.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PER_EMAIL")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

    }
}
