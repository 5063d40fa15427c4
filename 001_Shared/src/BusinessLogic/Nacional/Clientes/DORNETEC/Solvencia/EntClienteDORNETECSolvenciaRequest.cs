/*
 * Describes one row of the BBVACLIENTE table, a client solvency request, as a GenericModel built
 * from Field descriptors. Each descriptor binds either a table-qualified column or raw SQL select
 * text to a DbType, an owning table, a display label and positional flags. Some descriptors also
 * name a TipoBusqueda lookup or a FilterOrder rank. C# runs instance field initializers before any
 * constructor body, so every descriptor already exists when the constructor registers the left
 * outer joins that the joined-table expressions rely on. Public get/set properties expose each
 * descriptor to data-contract serialization and carry the validation attributes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Clientes.DORNETEC;

namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    /// <summary>
    /// With [DataContract] present, DataContractSerializer sends only members marked [DataMember],
    /// which here are the public properties and not the private backing fields. Formatters that go
    /// by [Serializable] instead walk the private fields directly. Either way, each Field
    /// descriptor travels with the model.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntClienteDORNETECSolvenciaRequest : GenericModel
    {
        #region Campos

        /// <summary>
        /// This is the Int32 key column of BBVACLIENTE. It is the only descriptor in the model that
        /// passes true for its first four flag arguments. The meaning of each positional flag is
        /// defined by Field, so a change to any of these booleans must be checked against that
        /// constructor.
        /// </summary>
        Field _ID = new Field(TipoTablaBD.BBVACLIENTE + "." + "ID", DbType.Int32, TipoTablaBD.BBVACLIENTE, "ID", true, true, true, true, false, false);
        /// <summary>
        /// FilterOrder ranks are assigned across the model as follows. 1 is IDSOLICITUDSOLVENCIA, 2
        /// is IDFISCALCLIENTE and also IDFISCALCLIENTE_RESP, 3 is TIPOSOLICITUD, 4 is
        /// CODIGOESTADOINTERNO, 5 is CODIGOINCIDENCIAPR and 6 is IDINCIDENCIABBVA. 7 is
        /// FECHACREACION, 8 is FECHASOLICITUD, 9 is Origen, 10 is COSTEINFORMECLIENTE and 11 is
        /// FECHAFIN. Descriptors built with the eight-argument overload and no initializer carry no
        /// rank.
        /// </summary>
        Field _IDSOLICITUDSOLVENCIA = new Field(TipoTablaBD.BBVACLIENTE + "." + "IDSOLICITUDSOLVENCIA", DbType.String, TipoTablaBD.BBVACLIENTE, "ID SOLICITUD SOLVENCIA", false, false, false, false) { FilterOrder = 1 };
        /// <summary>
        /// This is a plain string column. Its ENTIDAD property marks it required and bounds it with
        /// StringLengthValidator(4).
        /// </summary>
        Field _ENTIDAD = new Field(TipoTablaBD.BBVACLIENTE + "." + "ENTIDAD", DbType.String, TipoTablaBD.BBVACLIENTE, "ENTIDAD", false, false, false, false, false, false);
        /// <summary>
        /// This descriptor has rank 2. The same rank is given to _IDFISCALCLIENTE_RESP near the end
        /// of the list, so two descriptors share the value 2. A consumer that orders by FilterOrder
        /// alone cannot separate them.
        /// </summary>
        Field _IDFISCALCLIENTE = new Field(TipoTablaBD.BBVACLIENTE + "." + "IDFISCALCLIENTE", DbType.String, TipoTablaBD.BBVACLIENTE, "ID FISCAL CLIENTE", false, false, false, false) { FilterOrder = 2 };
        /// <summary>
        /// The ninth argument is null and the tenth is TipoBusqueda.SolvenciaDORNETECTipoSolicitud.
        /// That follows the same pattern as _Origen, which passes an enum type in the ninth slot
        /// and null in the tenth. The stored code is also the left side of the join to
        /// BBVATIPOSOLICITUD.CODIGO, through which _DescTiposolicitud reads the description.
        /// </summary>
        Field _TIPOSOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "TIPOSOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "TIPO SOLICITUD", false, false, false, false, null, TipoBusqueda.SolvenciaDORNETECTipoSolicitud) { FilterOrder = 3 };
        /// <summary>
        /// This DateTime column has rank 8, one after FECHACREACION. The two dates are separate
        /// columns and no code here relates them.
        /// </summary>
        Field _FECHASOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHASOLICITUD", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "FECHA SOLICITUD", false, false, false, false) { FilterOrder = 8 };
        Field _RUTAWEB = new Field(TipoTablaBD.BBVACLIENTE + "." + "RUTAWEB", DbType.String, TipoTablaBD.BBVACLIENTE, "RUTA WEB", false, false, false, false, false, false);
        /// <summary>
        /// This column names the SolvenciaDORNETECEstado lookup but has no FilterOrder. Its value
        /// is also the key of the left outer join to BBVAESTADOS.CODIGO, from which
        /// _DescEstadoDORNETEC selects DESCRIPCIONCORTAPROVEEDOR.
        /// </summary>
        Field _CODIGOESTADO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOESTADO", DbType.String, TipoTablaBD.BBVACLIENTE, "CODIGO ESTADO", false, false, false, false, null, TipoBusqueda.SolvenciaDORNETECEstado);
        /// <summary>
        /// This column has rank 5 and the SolvenciaDORNETECIncidenciaPR lookup. It joins
        /// BBVAINCIDENCIAPR.CODIGO, which feeds _DescEstadoIncidenciaPR. Its property bounds it to
        /// four characters, so the codes it can hold are at most four characters long.
        /// </summary>
        Field _CODIGOINCIDENCIAPR = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOINCIDENCIAPR", DbType.String, TipoTablaBD.BBVACLIENTE, "CODIGO INCIDENCIA PR", false, false, false, false, null, TipoBusqueda.SolvenciaDORNETECIncidenciaPR) { FilterOrder = 5 };
        /// <summary>
        /// This Decimal total passes true as its last flag, while the three breakdown columns that
        /// follow pass false there. The model stores the total and the breakdown side by side, and
        /// no code here adds the parts up or compares them to the total.
        /// </summary>
        Field _COSTEINFORMECLIENTE = new Field(TipoTablaBD.BBVACLIENTE + "." + "COSTEINFORMECLIENTE", DbType.Decimal, TipoTablaBD.BBVACLIENTE, "Coste Informe", false, false, false, false, false, true) { FilterOrder = 10 };
        /// <summary>
        /// These are the three Decimal breakdown columns for the report cost. Each property carries
        /// IsNumericValidator and no length bound.
        /// </summary>
        Field _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = new Field(TipoTablaBD.BBVACLIENTE + "." + "COSTEDESGLOSADOINFORMECLIENTEDERECHOS", DbType.Decimal, TipoTablaBD.BBVACLIENTE, "COSTE DESGLOSADO INFORME CLIENTE DERECHOS", false, false, false, false, false, false);
        Field _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = new Field(TipoTablaBD.BBVACLIENTE + "." + "COSTEDESGLOSADOINFORMECLIENTESUPLIDOS", DbType.Decimal, TipoTablaBD.BBVACLIENTE, "COSTE DESGLOSADO INFORME CLIENTE SUPLIDOS", false, false, false, false, false, false);
        Field _COSTEDESGLOSADOIMPUESTO = new Field(TipoTablaBD.BBVACLIENTE + "." + "COSTEDESGLOSADOIMPUESTO", DbType.Decimal, TipoTablaBD.BBVACLIENTE, "COSTE DESGLOSADO IMPUESTO", false, false, false, false, false, false);
        /// <summary>
        /// This is a one-character indicator, bounded by StringLengthValidator(1). It is a separate
        /// column from TIPOSOLICITUD, which holds a code of up to four characters and drives the
        /// join.
        /// </summary>
        Field _INDTIPOSOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "INDTIPOSOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "IND TIPO SOLICITUD", false, false, false, false, false, false);
        /// <summary>
        /// These two columns are stored text: a code bounded to 4 and a description bounded to 100.
        /// The join to BBVACODIGOINCIDENCIACLIENTE instead goes through the integer
        /// IDINCIDENCIABBVA, so the joined description and this stored description can differ.
        /// </summary>
        Field _CODIGOINCIDENCIABBVA = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOINCIDENCIABBVA", DbType.String, TipoTablaBD.BBVACLIENTE, "CODIGO INCIDENCIA DORNETEC", false, false, false, false, false, false);
        Field _DESCRIPCIONINCIDENCIABBVA = new Field(TipoTablaBD.BBVACLIENTE + "." + "DESCRIPCIONINCIDENCIABBVA", DbType.String, TipoTablaBD.BBVACLIENTE, "DESCRIPCION INCIDENCIA DORNETEC", false, false, false, false, false, false);
        /// <summary>
        /// Of the three name parts, only this one is required, with a bound of 60. The two surnames
        /// below are optional and bounded to 40 each.
        /// </summary>
        Field _NOMBRERAZONSOCIALCLIENTE = new Field(TipoTablaBD.BBVACLIENTE + "." + "NOMBRERAZONSOCIALCLIENTE", DbType.String, TipoTablaBD.BBVACLIENTE, "NOMBRE RAZON SOCIAL CLIENTE", false, false, false, false, false, false);
        Field _APELLIDO1CLIENTE = new Field(TipoTablaBD.BBVACLIENTE + "." + "APELLIDO1CLIENTE", DbType.String, TipoTablaBD.BBVACLIENTE, "APELLIDO 1 CLIENTE", false, false, false, false, false, false);
        Field _APELLIDO2CLIENTE = new Field(TipoTablaBD.BBVACLIENTE + "." + "APELLIDO2CLIENTE", DbType.String, TipoTablaBD.BBVACLIENTE, "APELLIDO 2 CLIENTE", false, false, false, false, false, false);
        /// <summary>
        /// These are the registry details stored on the row itself as text. NUMEROREGISTRO is
        /// bounded to 9 and LOCALIDADREGISTRO to 40. They are independent of CODIGOREGISTRO, which
        /// is the integer join key to REG.
        /// </summary>
        Field _NUMEROREGISTRO = new Field(TipoTablaBD.BBVACLIENTE + "." + "NUMEROREGISTRO", DbType.String, TipoTablaBD.BBVACLIENTE, "NUMERO REGISTRO", false, false, false, false, false, false);
        Field _LOCALIDADREGISTRO = new Field(TipoTablaBD.BBVACLIENTE + "." + "LOCALIDADREGISTRO", DbType.String, TipoTablaBD.BBVACLIENTE, "LOCALIDAD REGISTRO", false, false, false, false, false, false);
        /// <summary>
        /// This two-character string is the key of the join to Provincia.Id, through which
        /// _ProvinciaEnt reads Provincia.Nombre. PROVINCIAREGISTRO on the next line keeps a
        /// separate text copy bounded to 30.
        /// </summary>
        Field _CODIGOPROVINCIAREGISTRO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOPROVINCIAREGISTRO", DbType.String, TipoTablaBD.BBVACLIENTE, "CODIGO PROVINCIA REGISTRO", false, false, false, false, false, false);
        Field _PROVINCIAREGISTRO = new Field(TipoTablaBD.BBVACLIENTE + "." + "PROVINCIAREGISTRO", DbType.String, TipoTablaBD.BBVACLIENTE, "PROVINCIA REGISTRO", false, false, false, false, false, false);
        /// <summary>
        /// This is a one-character indicator, bounded to 1.
        /// </summary>
        Field _INDNEGATIVOPOSITIVO = new Field(TipoTablaBD.BBVACLIENTE + "." + "INDNEGATIVOPOSITIVO", DbType.String, TipoTablaBD.BBVACLIENTE, "IND NEGATIVO POSITIVO", false, false, false, false, false, false);
        /// <summary>
        /// This value is stored as a string bounded to five characters. No numeric validator is
        /// attached, so the value is not checked as a number.
        /// </summary>
        Field _NUMMAXIMOBIENESRCI = new Field(TipoTablaBD.BBVACLIENTE + "." + "NUMMAXIMOBIENESRCI", DbType.String, TipoTablaBD.BBVACLIENTE, "NUM MAXIMO BIENES RCI", false, false, false, false, false, false);
        /// <summary>
        /// This Int32 column is matched against EMPGESTOR.EMLCODUSU, and _GestorEnt builds a
        /// display name from that joined row. TIPOGESTOR on the next line is a separate Int16
        /// column with no join.
        /// </summary>
        Field _CODIGOGESTOR = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOGESTOR", DbType.Int32, TipoTablaBD.BBVACLIENTE, "CODIGO GESTOR", false, false, false, false, false, false);
        Field _TIPOGESTOR = new Field(TipoTablaBD.BBVACLIENTE + "." + "TIPOGESTOR", DbType.Int16, TipoTablaBD.BBVACLIENTE, "TIPO GESTOR", false, false, false, false, false, false);

        /// <summary>
        /// This Int16 column uses the SkyNetProveedor lookup and joins Proveedor.Id. The joined
        /// name comes back as NombreProveedor through _ProveedorEnt.
        /// </summary>
        Field _CODIGOPROVEEDOR = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOPROVEEDOR", DbType.Int16, TipoTablaBD.BBVACLIENTE, "CODIGO PROVEEDOR", false, false, false, false, null, TipoBusqueda.SkyNetProveedor);
        /// <summary>
        /// This Int16 column is the key of the join aliased Delegacion. _DelegacionEnt reads
        /// Delegacion.Nombre through that join.
        /// </summary>
        Field _CODIGODELEGACION = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGODELEGACION", DbType.Int16, TipoTablaBD.BBVACLIENTE, "CODIGO DELEGACION", false, false, false, false, false, false);
        /// <summary>
        /// These are two DbType.Boolean columns with no joins or lookups.
        /// </summary>
        Field _FACTURABLE = new Field(TipoTablaBD.BBVACLIENTE + "." + "FACTURABLE", DbType.Boolean, TipoTablaBD.BBVACLIENTE, "FACTURABLE", false, false, false, false, false, false);
        Field _RECIBIDOULTIMOBIEN = new Field(TipoTablaBD.BBVACLIENTE + "." + "RECIBIDOULTIMOBIEN", DbType.Boolean, TipoTablaBD.BBVACLIENTE, "RECIBIDO ULTIMO BIEN", false, false, false, false, false, false);
        /// <summary>
        /// This column has rank 4 and the SolvenciaDORNETECEstadosInternos lookup. It joins
        /// BBVAESTADOSINTERNOS.CODIGO, which feeds _DescEstadoInterno. Its label is "CODIGO
        /// INTERNO" rather than the column name. Its property is the only one that is both required
        /// and numeric.
        /// </summary>
        Field _CODIGOESTADOINTERNO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOESTADOINTERNO", DbType.Int32, TipoTablaBD.BBVACLIENTE, "CODIGO INTERNO", false, false, false, false, null, TipoBusqueda.SolvenciaDORNETECEstadosInternos) { FilterOrder = 4 };
        Field _OBSERVACIONESESTADOINTERNO = new Field(TipoTablaBD.BBVACLIENTE + "." + "OBSERVACIONESESTADOINTERNO", DbType.String, TipoTablaBD.BBVACLIENTE, "OBSERVACIONES ESTADO INTERNO", false, false, false, false, false, false);
        /// <summary>
        /// This DateTime column has rank 7.
        /// </summary>
        Field _FECHACREACION = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHACREACION", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "FECHA CREACION", false, false, false, false) { FilterOrder = 7 };
        /// <summary>
        /// This is a text column bounded to 40. _CODIGOTIEMPO, an Int32 column, carries the label
        /// "Código SLA", and _TIEMPO holds text bounded to 50. The three are stored separately, and
        /// no code here derives one from another.
        /// </summary>
        Field _SLA = new Field(TipoTablaBD.BBVACLIENTE + "." + "SLA", DbType.String, TipoTablaBD.BBVACLIENTE, "SLA", false, false, false, false, false, false);
        /// <summary>
        /// This DateTime column has no rank. FECHAFIN, on the next line, has rank 11, the highest
        /// in the model.
        /// </summary>
        Field _FECHALIMITE = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHALIMITE", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "FECHA LIMITE", false, false, false, false, false, false);
        Field _FECHAFIN = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHAFIN", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "FECHA FIN", false, false, false, false) { FilterOrder = 11 };

        /// <summary>
        /// This Int32 column uses the SkyNetRegistro lookup and is the key of the join aliased REG.
        /// Both _Registro and _NumRegistro read from that joined row.
        /// </summary>
        Field _CODIGOREGISTRO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOREGISTRO", DbType.Int32, TipoTablaBD.BBVACLIENTE, "CODIGO REGISTRO", false, false, false, false, null, TipoBusqueda.SkyNetRegistro);
        /// <summary>
        /// This one column is the key for two joins, DGTAMBCOR.ACRCODIGO and UnidadPoblacional.Id.
        /// Changing its meaning therefore affects both joined tables.
        /// </summary>
        Field _CODIGOAMBITOCOMPETENCIAL = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOAMBITOCOMPETENCIAL", DbType.Int32, TipoTablaBD.BBVACLIENTE, "CODIGO AMBITO COMPETENCIAL", false, false, false, false, false, false);
        /// <summary>
        /// This column uses the ProcedenciaInmueble lookup and joins UnidadOperativa.Id, from which
        /// _Procedencia reads the name as PRONOMBRE.
        /// </summary>
        Field _CODIGOPROCEDENCIA = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOPROCEDENCIA", DbType.Int32, TipoTablaBD.BBVACLIENTE, "CODIGO PROCEDENCIA", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// This column uses the EmpleadoUsuario lookup and is matched against EMPTUTOR.EMLCODUSU.
        /// _Tutor builds the tutor's display name from that joined row.
        /// </summary>
        Field _CODIGOTUTOR = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOTUTOR", DbType.Int32, TipoTablaBD.BBVACLIENTE, "CÓDIGO TUTOR", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario);
        Field _TIEMPO = new Field(TipoTablaBD.BBVACLIENTE + "." + "TIEMPO", DbType.String, TipoTablaBD.BBVACLIENTE, "TIEMPO", false, false, false, false, false, false);

        /// <summary>
        /// These two columns hold file names. They are passed in mixed case exactly as written,
        /// unlike the uppercase column names used elsewhere.
        /// </summary>
        Field _FileSolicitud = new Field(TipoTablaBD.BBVACLIENTE + "." + "FileSolicitud", DbType.String, TipoTablaBD.BBVACLIENTE, "File Solicitud", false, false, false, false, false, false);
        Field _FileRespuestaDORNETEC = new Field(TipoTablaBD.BBVACLIENTE + "." + "FileRespuestaDORNETEC", DbType.String, TipoTablaBD.BBVACLIENTE, "File Respuesta DORNETEC", false, false, false, false, false, false);

        /// <summary>
        /// The field and property use mixed case, but the column text is the uppercase IDFLOTI.
        /// </summary>
        Field _IdFloti = new Field(TipoTablaBD.BBVACLIENTE + "." + "IDFLOTI", DbType.String, TipoTablaBD.BBVACLIENTE, "Id Floti", false, false, false, false, false, false);

        /// <summary>
        /// These are two DateTime columns with no rank and no validators on their properties.
        /// </summary>
        Field _FechaIncidencia = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHAINCIDENCIA", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "Fecha Incidencia", false, false, false, false, false, false);
        Field _FechaRecepcion = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHARECEPCION", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "Fecha Recepción", false, false, false, false, false, false);

        /// <summary>
        /// This is an Int32 column whose property carries IsNumericValidator.
        /// </summary>
        Field _BusquedaPorTitular = new Field(TipoTablaBD.BBVACLIENTE + "." + "BUSQUEDAPORTITULAR", DbType.Int32, TipoTablaBD.BBVACLIENTE, "Busqueda Por Titular", false, false, false, false, false, false);

        /// <summary>
        /// This column has rank 6 and the SolvenciaDORNETECIncidenciaCliente lookup. It joins
        /// BBVACODIGOINCIDENCIACLIENTE.ID, which feeds _DescEstadoIncidenciaDORNETEC.
        /// </summary>
        Field _IDINCIDENCIABBVA = new Field(TipoTablaBD.BBVACLIENTE + "." + "IDINCIDENCIABBVA", DbType.Int32, TipoTablaBD.BBVACLIENTE, "Id Incidencia DORNETEC", false, false, false, false, null, TipoBusqueda.SolvenciaDORNETECIncidenciaCliente) { FilterOrder = 6 };
        /// <summary>
        /// These are two Int32 columns labelled "¿Cliente Padre?" and "Id Cliente Hijo". Both
        /// properties carry IsNumericValidator, and no join is declared on either one.
        /// </summary>
        Field _PADRE = new Field(TipoTablaBD.BBVACLIENTE + "." + "PADRE", DbType.Int32, TipoTablaBD.BBVACLIENTE, "¿Cliente Padre?", false, false, false, false, false, false);
        Field _IDCLIENTE = new Field(TipoTablaBD.BBVACLIENTE + "." + "IDCLIENTE", DbType.Int32, TipoTablaBD.BBVACLIENTE, "Id Cliente Hijo", false, false, false, false, false, false);

        /// <summary>
        /// This column is the key of the unaliased join to Municipio.Id, through which
        /// _MunicipioEnt reads Municipio.Nombre.
        /// </summary>
        Field _CODIGOMUNICIPIO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOMUNICIPIO", DbType.Int32, TipoTablaBD.BBVACLIENTE, "Código municipio", false, false, false, false, false, false);
        /// <summary>
        /// This Int32 column carries the label "Código SLA". TIEMPO, on the line above, holds a
        /// text form in a separate column.
        /// </summary>
        Field _CODIGOTIEMPO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGOTIEMPO", DbType.Int32, TipoTablaBD.BBVACLIENTE, "Código SLA", false, false, false, false, false, false);

        /// <summary>
        /// This column has the same display label, "Fecha Solicitud", as _FECHASOLICITUD, so the
        /// label alone does not tell the two apart. It also has no rank.
        /// </summary>
        Field _FECHASOLICITUDRESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHASOLICITUDRESP", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "Fecha Solicitud", false, false, false, false, false, false);
        /// <summary>
        /// This is an Int32 column labelled "ID USUARIO", with no join and no validator.
        /// </summary>
        Field _USUARIO = new Field(TipoTablaBD.BBVACLIENTE + "." + "USUARIO", DbType.Int32, TipoTablaBD.BBVACLIENTE, "ID USUARIO", false, false, false, false, false, false);

        /// <summary>
        /// Values are typed by the TipoDORNETECTipoOrigen enum rather than by a search lookup.
        /// </summary>
        Field _Origen = new Field(TipoTablaBD.BBVACLIENTE + "." + "ORIGEN", DbType.Int16, TipoTablaBD.BBVACLIENTE, "Origen", false, false, false, false, typeof(TipoDORNETECTipoOrigen), null) { FilterOrder = 9 };

        /// <summary>
        /// This block starts the request-side detail columns: 28 string and DateTime descriptors.
        /// Each one passes false, false, false, true, false, false as its flags. Apart from _ID, no
        /// earlier descriptor sets that fourth flag. None of the properties for this block carries
        /// a validator, so lengths and formats are not checked at this level.
        /// </summary>
        Field _DUMMY = new Field(TipoTablaBD.BBVACLIENTE + "." + "DUMMY", DbType.String, TipoTablaBD.BBVACLIENTE, "Dummy", false, false, false, true, false, false);
        Field _UNIDAD_GESTOR = new Field(TipoTablaBD.BBVACLIENTE + "." + "UNIDAD_GESTOR", DbType.String, TipoTablaBD.BBVACLIENTE, "Unidad Gestor", false, false, false, true, false, false);
        Field _GESTOR_PROCESO = new Field(TipoTablaBD.BBVACLIENTE + "." + "GESTOR_PROCESO", DbType.String, TipoTablaBD.BBVACLIENTE, "Gestor proceso", false, false, false, true, false, false);
        Field _CONTRATO = new Field(TipoTablaBD.BBVACLIENTE + "." + "CONTRATO", DbType.String, TipoTablaBD.BBVACLIENTE, "Contrato", false, false, false, true, false, false);
        Field _LUGAR_NACIMIENTO = new Field(TipoTablaBD.BBVACLIENTE + "." + "LUGAR_NACIMIENTO", DbType.String, TipoTablaBD.BBVACLIENTE, "Lugar nacimiento", false, false, false, true, false, false);
        Field _LUGAR_FALLECIMIENTO = new Field(TipoTablaBD.BBVACLIENTE + "." + "LUGAR_FALLECIMIENTO", DbType.String, TipoTablaBD.BBVACLIENTE, "Lugar fallecimiento", false, false, false, true, false, false);
        Field _SUBTIPO_INFORME = new Field(TipoTablaBD.BBVACLIENTE + "." + "SUBTIPO_INFORME", DbType.String, TipoTablaBD.BBVACLIENTE, "Subtipo informe", false, false, false, true, false, false);
        /// <summary>
        /// These are the user and contact columns of the requester. Their labels are abbreviated,
        /// with "Usu." and "Per.", and each label is repeated verbatim by the _RESP column of the
        /// same name.
        /// </summary>
        Field _CODIGO_USUARIO_SOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_USUARIO_SOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "Código Usu. Sol.", false, false, false, true, false, false);
        Field _NOMBRE_USUARIO_SOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "NOMBRE_USUARIO_SOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "Nombre Usu. Sol.", false, false, false, true, false, false);
        Field _CODIGO_PERSONAJE_SOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_PERSONAJE_SOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "Código Per. Sol.", false, false, false, true, false, false);
        Field _NOMBRE_PERSONAJE_SOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "NOMBRE_PERSONAJE_SOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "Nombre Per. Sol.", false, false, false, true, false, false);
        Field _MAIL_PERSONAJE_SOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "MAIL_PERSONAJE_SOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "Mail Per. Sol.", false, false, false, true, false, false);
        Field _TELEFONO_USUARIO_SOLICITUD = new Field(TipoTablaBD.BBVACLIENTE + "." + "TELEFONO_USUARIO_SOLICITUD", DbType.String, TipoTablaBD.BBVACLIENTE, "Tél. Usu. Sol.", false, false, false, true, false, false);
        /// <summary>
        /// These are the address columns, from street through postal code, plus the CODIGO_VALIJA
        /// column. All are strings with the same flag pattern as the rest of the block.
        /// </summary>
        Field _CALLE = new Field(TipoTablaBD.BBVACLIENTE + "." + "CALLE", DbType.String, TipoTablaBD.BBVACLIENTE, "Calle", false, false, false, true, false, false);
        Field _NUMERO_CALLE = new Field(TipoTablaBD.BBVACLIENTE + "." + "NUMERO_CALLE", DbType.String, TipoTablaBD.BBVACLIENTE, "Núm. Calle", false, false, false, true, false, false);
        Field _ESCALERA = new Field(TipoTablaBD.BBVACLIENTE + "." + "ESCALERA", DbType.String, TipoTablaBD.BBVACLIENTE, "Escalera", false, false, false, true, false, false);
        Field _PUERTA = new Field(TipoTablaBD.BBVACLIENTE + "." + "PUERTA", DbType.String, TipoTablaBD.BBVACLIENTE, "Puerta", false, false, false, true, false, false);
        Field _PISO = new Field(TipoTablaBD.BBVACLIENTE + "." + "PISO", DbType.String, TipoTablaBD.BBVACLIENTE, "Piso", false, false, false, true, false, false);
        Field _PORTAL = new Field(TipoTablaBD.BBVACLIENTE + "." + "PORTAL", DbType.String, TipoTablaBD.BBVACLIENTE, "Portal", false, false, false, true, false, false);
        Field _LOCALIDAD = new Field(TipoTablaBD.BBVACLIENTE + "." + "LOCALIDAD", DbType.String, TipoTablaBD.BBVACLIENTE, "Localidad", false, false, false, true, false, false);
        Field _PROVINCIA = new Field(TipoTablaBD.BBVACLIENTE + "." + "PROVINCIA", DbType.String, TipoTablaBD.BBVACLIENTE, "Provincia", false, false, false, true, false, false);
        Field _CODIGO_POSTAL = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_POSTAL", DbType.String, TipoTablaBD.BBVACLIENTE, "Cód. Postal", false, false, false, true, false, false);
        Field _CODIGO_VALIJA = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_VALIJA", DbType.String, TipoTablaBD.BBVACLIENTE, "Cód. Valija", false, false, false, true, false, false);
        /// <summary>
        /// This column's label is "Obs. Local. Cli", not the column name, and _OBSERVACIONES_RESP
        /// reuses that label.
        /// </summary>
        Field _OBSERVACIONES = new Field(TipoTablaBD.BBVACLIENTE + "." + "OBSERVACIONES", DbType.String, TipoTablaBD.BBVACLIENTE, "Obs. Local. Cli", false, false, false, true, false, false);
        /// <summary>
        /// These are the civil-status details. The three dates are typed DateTime, and the places
        /// are strings.
        /// </summary>
        Field _LUGAR_MATRIMONIO = new Field(TipoTablaBD.BBVACLIENTE + "." + "LUGAR_MATRIMONIO", DbType.String, TipoTablaBD.BBVACLIENTE, "Lugar Matrimonio", false, false, false, true, false, false);
        Field _FECHA_MATRIMONIO = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_MATRIMONIO", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Matrimonio", false, false, false, true, false, false);
        Field _FECHA_NACIMIENTO = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_NACIMIENTO", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Nacimiento", false, false, false, true, false, false);
        Field _FECHA_FALLECIMIENTO = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_FALLECIMIENTO", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Fallecimiento", false, false, false, true, false, false);

        /// <summary>
        /// This is the response-side block, which mirrors the 28 request-side columns one for one.
        /// Each column name gains a _RESP suffix and keeps the same label and flags. Because the
        /// labels are identical, for example "Calle" for both CALLE and CALLE_RESP, code that looks
        /// descriptors up by label rather than column name finds two matches.
        /// </summary>
        Field _DUMMY_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "DUMMY_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Dummy", false, false, false, true, false, false);
        Field _UNIDAD_GESTOR_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "UNIDAD_GESTOR_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Unidad Gestor", false, false, false, true, false, false);
        Field _GESTOR_PROCESO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "GESTOR_PROCESO_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Gestor proceso", false, false, false, true, false, false);
        Field _CONTRATO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "CONTRATO_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Contrato", false, false, false, true, false, false);
        Field _LUGAR_NACIMIENTO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "LUGAR_NACIMIENTO_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Lugar nacimiento", false, false, false, true, false, false);
        Field _LUGAR_FALLECIMIENTO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "LUGAR_FALLECIMIENTO_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Lugar fallecimiento", false, false, false, true, false, false);
        Field _SUBTIPO_INFORME_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "SUBTIPO_INFORME_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Subtipo informe", false, false, false, true, false, false);
        Field _CODIGO_USUARIO_SOLICITUD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_USUARIO_SOLICITUD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Código Usu. Sol.", false, false, false, true, false, false);
        Field _NOMBRE_USUARIO_SOLICITUD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "NOMBRE_USUARIO_SOLICITUD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Nombre Usu. Sol.", false, false, false, true, false, false);
        Field _CODIGO_PERSONAJE_SOLICITUD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_PERSONAJE_SOLICITUD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Código Per. Sol.", false, false, false, true, false, false);
        Field _NOMBRE_PERSONAJE_SOLICITUD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "NOMBRE_PERSONAJE_SOLICITUD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Nombre Per. Sol.", false, false, false, true, false, false);
        Field _MAIL_PERSONAJE_SOLICITUD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "MAIL_PERSONAJE_SOLICITUD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Mail Per. Sol.", false, false, false, true, false, false);
        Field _TELEFONO_USUARIO_SOLICITUD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "TELEFONO_USUARIO_SOLICITUD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Tél. Usu. Sol.", false, false, false, true, false, false);
        Field _CALLE_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "CALLE_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Calle", false, false, false, true, false, false);
        Field _NUMERO_CALLE_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "NUMERO_CALLE_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Núm. Calle", false, false, false, true, false, false);
        Field _ESCALERA_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "ESCALERA_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Escalera", false, false, false, true, false, false);
        Field _PUERTA_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "PUERTA_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Puerta", false, false, false, true, false, false);
        Field _PISO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "PISO_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Piso", false, false, false, true, false, false);
        Field _PORTAL_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "PORTAL_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Portal", false, false, false, true, false, false);
        Field _LOCALIDAD_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "LOCALIDAD_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Localidad", false, false, false, true, false, false);
        Field _PROVINCIA_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "PROVINCIA_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Provincia", false, false, false, true, false, false);
        Field _CODIGO_POSTAL_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_POSTAL_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Cód. Postal", false, false, false, true, false, false);
        Field _CODIGO_VALIJA_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "CODIGO_VALIJA_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Cód. Valija", false, false, false, true, false, false);
        Field _OBSERVACIONES_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "OBSERVACIONES_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Obs. Local. Cli", false, false, false, true, false, false);
        Field _LUGAR_MATRIMONIO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "LUGAR_MATRIMONIO_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Lugar Matrimonio", false, false, false, true, false, false);
        Field _FECHA_MATRIMONIO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_MATRIMONIO_RESP", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Matrimonio", false, false, false, true, false, false);
        Field _FECHA_NACIMIENTO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_NACIMIENTO_RESP", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Nacimiento", false, false, false, true, false, false);
        Field _FECHA_FALLECIMIENTO_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_FALLECIMIENTO_RESP", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Fallecimiento", false, false, false, true, false, false);
        /// <summary>
        /// These are the four response-only columns beyond the mirrored block: the client name, the
        /// response date and a web path, using the same flag pattern.
        /// </summary>
        Field _NOMBRE_CLIENTE_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "NOMBRE_CLIENTE_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "Nombre cliente", false, false, false, true, false, false);
        Field _FECHA_RESPUESTA_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "FECHA_RESPUESTA_RESP", DbType.DateTime, TipoTablaBD.BBVACLIENTE, "F. Respuesta", false, false, false, true, false, false);
        Field _RUTA_WEB_FACTURA = new Field(TipoTablaBD.BBVACLIENTE + "." + "RUTA_WEB_FACTURA", DbType.String, TipoTablaBD.BBVACLIENTE, "Ruta Web", false, false, false, true, false, false);
        /// <summary>
        /// This descriptor breaks the pattern of the block around it. It uses the eight-argument
        /// overload without the fourth true flag and carries FilterOrder 2, the same rank as
        /// _IDFISCALCLIENTE.
        /// </summary>
        Field _IDFISCALCLIENTE_RESP = new Field(TipoTablaBD.BBVACLIENTE + "." + "IDFISCALCLIENTE_RESP", DbType.String, TipoTablaBD.BBVACLIENTE, "ID FISCAL CLIENTE ORIGINAL", false, false, false, false) { FilterOrder = 2 };

        /// <summary>
        /// This is select text, not a stored column. The unaliased UnidadOperativa table name
        /// qualifies Nombre, which relies on the constructor joining UnidadOperativa without an
        /// alias. The AS PRONOMBRE gives it a distinct result name, since several joined tables
        /// expose a Nombre column.
        /// </summary>
        Field _Procedencia = new Field(TipoTablaBD.UnidadOperativa + "." + "Nombre" + " AS PRONOMBRE", DbType.String, TipoTablaBD.UnidadOperativa, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// The literal qualifiers "Proveedor" and "Delegacion" must match the aliases given to the
        /// joins in the constructor. Renaming a join alias without changing these strings leaves
        /// the select text pointing at a name the query no longer defines.
        /// </summary>
        Field _ProveedorEnt = new Field("Proveedor.Nombre AS NombreProveedor", DbType.String, TipoTablaBD.Proveedor, "Proveedor", false, false, false, false, false, false);
        Field _DelegacionEnt = new Field("Delegacion.Nombre AS Delegacion", DbType.String, TipoTablaBD.Delegacion, "Delegación", false, false, false, false, false, false);
        /// <summary>
        /// This builds the registry display name as the name, a space and the number, but only when
        /// the number has positive length. For example, Nombre 'Centro' with Numero 2 gives 'Centro
        /// 2'. With Numero NULL, len(NULL) &gt; 0 is not true, so the ELSE branch appends '' and
        /// the result is 'Centro'. When the left join finds no REG row, Nombre is NULL and the
        /// concatenation yields NULL.
        /// </summary>
        Field _Registro = new Field("REG.Nombre + CASE WHEN len(REG.Numero) > 0 THEN ' ' + CAST(REG.Numero as varchar) ELSE '' END AS RegistroEnt", DbType.String, TipoTablaBD.Registro, "Registro", false, false, false, false, false, false);
        /// <summary>
        /// This reads REG.Numero directly as Int32, the same value _Registro formats into text.
        /// </summary>
        Field _NumRegistro = new Field("REG.Numero", DbType.Int32, TipoTablaBD.Registro, "Número Registro", false, false, false, false, false, false);
        /// <summary>
        /// This builds "name surname" from the tutor row. With EMLNOMBRE 'N' and EMLAPELLI 'S' it
        /// gives 'N S'. With EMLAPELLI NULL, ' ' + NULL is NULL, so ISNULL gives '' and the result
        /// is 'N' with no trailing space. When no tutor row matches, both parts fall back to '' and
        /// the result is an empty string rather than NULL.
        /// </summary>
        Field _Tutor = new Field("ISNULL(EMPTUTOR.EMLNOMBRE,'') + ISNULL(' ' + EMPTUTOR.EMLAPELLI, '') AS NombreTutor", DbType.String, TipoTablaBD.INTEMPLEA, "Tutor", false, false, false, false, false, false);
        /// <summary>
        /// These are description lookups. Each one reads from the table joined on the matching code
        /// column and gets its own AS name so the result columns stay distinct.
        /// </summary>
        Field _DescEstadoDORNETEC = new Field("BBVAESTADOS.DESCRIPCIONCORTAPROVEEDOR AS DescEstadoDORNETEC", DbType.String, TipoTablaBD.BBVAESTADOS, "Estado DORNETEC", false, false, false, false, false, false);
        Field _DescEstadoInterno = new Field("BBVAESTADOSINTERNOS.DESCRIPCION AS DescEstadoInterno", DbType.String, TipoTablaBD.BBVAESTADOSINTERNOS, "Estado Interno", false, false, false, false, false, false);
        Field _DescEstadoIncidenciaDORNETEC = new Field("BBVACODIGOINCIDENCIACLIENTE.DESCRIPCION AS EstadoIncidenciaDORNETEC", DbType.String, TipoTablaBD.BBVACODIGOINCIDENCIACLIENTE, "Estado Incidencia DORNETEC", false, false, false, false, false, false);
        Field _DescEstadoIncidenciaPR = new Field("BBVAINCIDENCIAPR.DESCRIPCION AS INCIDENCIAPR", DbType.String, TipoTablaBD.BBVAINCIDENCIAPR, "Estado Incidencia PR", false, false, false, false, false, false);
        Field _DescTiposolicitud = new Field("BBVATIPOSOLICITUD.DESCRIPCION AS DescTipoSolicitud", DbType.String, TipoTablaBD.BBVATIPOSOLICITUD, "Desc Tipo solicitud", false, false, false, false, false, false);
        /// <summary>
        /// This uses the same construction as _Tutor but over the EMPGESTOR alias. The two
        /// expressions select from the same INTEMPLEA table through different joins: tutor code on
        /// one side, gestor code on the other.
        /// </summary>
        Field _GestorEnt = new Field("ISNULL(EMPGESTOR.EMLNOMBRE,'') + ISNULL(' ' + EMPGESTOR.EMLAPELLI, '') AS NombreGestor", DbType.String, TipoTablaBD.INTEMPLEA, "Gestor", false, false, false, false, false, false);
        /// <summary>
        /// These two select Nombre qualified only by table name, with no AS. They depend on the
        /// unaliased Municipio and Provincia joins registered in the constructor.
        /// </summary>
        Field _MunicipioEnt = new Field(TipoTablaBD.Municipio + "." + "Nombre", DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false, false, false);
        Field _ProvinciaEnt = new Field(TipoTablaBD.Provincia + "." + "Nombre", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        /// <summary>
        /// This reads through the join aliased UnidadPoblacional. That join is keyed on
        /// CODIGOAMBITOCOMPETENCIAL, not on a column of its own.
        /// </summary>
        Field _UnidadPoblacional = new Field("UnidadPoblacional.Nombre AS UnidadPoblacional", DbType.String, TipoTablaBD.UnidadPoblacional, "Unidad Poblacional", false, false, false, false, false, false);


        #endregion Campos

        /// <summary>
        /// The constructor adds fifteen RelationType.LeftOuter joins from BBVACLIENTE to
        /// RelationList. As left outer joins, they keep rows whose code column is null or matches
        /// nothing, with the joined columns NULL. Each Condition pairs a BBVACLIENTE column with
        /// the matching column of the joined table. Where the joined table is named with an alias,
        /// the right side and the select text of the corresponding Field must use that alias.
        /// </summary>
        public EntClienteDORNETECSolvenciaRequest()
        {
            // Marks this model as carrying attached files. FileSolicitud and FileRespuestaDORNETEC
            // hold names limited to 100 characters.
            HasFiles = true;

            // This join gets the alias Delegacion so that _DelegacionEnt can write
            // Delegacion.Nombre.
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGODELEGACION", "Delegacion.Id"));
            Relation r = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.Delegacion + " Delegacion", RelationType.LeftOuter, conditionList);
            this.RelationList.Add(r);

            // This is the first of two joins keyed on CODIGOAMBITOCOMPETENCIAL. It matches
            // DGTAMBCOR.ACRCODIGO and has no alias.
            List<Condition> conditionList6 = new List<Condition>();
            conditionList6.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOAMBITOCOMPETENCIAL", TipoTablaBD.DGTAMBCOR + "." + "ACRCODIGO"));
            Relation r6 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.DGTAMBCOR, RelationType.LeftOuter, conditionList6);
            this.RelationList.Add(r6);

            // This join has no alias, because _Procedencia qualifies Nombre with the
            // UnidadOperativa table name itself.
            List<Condition> conditionList5 = new List<Condition>();
            conditionList5.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOPROCEDENCIA", TipoTablaBD.UnidadOperativa + "." + "Id"));
            Relation r5 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.UnidadOperativa, RelationType.LeftOuter, conditionList5);
            this.RelationList.Add(r5);

            // The REG alias here is the name that _Registro and _NumRegistro write in their select
            // text.
            List<Condition> conditionList7 = new List<Condition>();
            conditionList7.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOREGISTRO", "REG.Id"));
            Relation r7 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.Registro + " REG", RelationType.LeftOuter, conditionList7);
            this.RelationList.Add(r7);

            // This join has no alias; _MunicipioEnt reads Municipio.Nombre through it.
            List<Condition> conditionList8 = new List<Condition>();
            conditionList8.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOMUNICIPIO", TipoTablaBD.Municipio + "." + "Id"));
            Relation r8 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.Municipio, RelationType.LeftOuter, conditionList8);
            this.RelationList.Add(r8);

            // This join is keyed on CODIGOPROVINCIAREGISTRO, a string column, and matches
            // Provincia.Id. _ProvinciaEnt reads Provincia.Nombre through it.
            List<Condition> conditionList9 = new List<Condition>();
            conditionList9.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOPROVINCIAREGISTRO", TipoTablaBD.Provincia + "." + "Id"));
            Relation r9 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.Provincia, RelationType.LeftOuter, conditionList9);
            this.RelationList.Add(r9);

            // This reuses the CODIGOAMBITOCOMPETENCIAL key from the DGTAMBCOR join. The same code
            // value is therefore looked up both as ACRCODIGO there and as UnidadPoblacional.Id
            // here.
            List<Condition> conditionList10 = new List<Condition>();
            conditionList10.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOAMBITOCOMPETENCIAL", "UnidadPoblacional.Id"));
            Relation r10 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.UnidadPoblacional + " UnidadPoblacional", RelationType.LeftOuter, conditionList10);
            this.RelationList.Add(r10);

            // This join gets the alias Proveedor, which matches the qualifier in _ProveedorEnt.
            List<Condition> conditionList11 = new List<Condition>();
            conditionList11.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOPROVEEDOR", "Proveedor.Id"));
            Relation r11 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.Proveedor + " Proveedor", RelationType.LeftOuter, conditionList11);
            this.RelationList.Add(r11);

            // This matches the integer IDINCIDENCIABBVA to BBVACODIGOINCIDENCIACLIENTE.ID,
            // supplying EstadoIncidenciaDORNETEC.
            List<Condition> conditionList1 = new List<Condition>();
            conditionList1.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "IDINCIDENCIABBVA", TipoTablaBD.BBVACODIGOINCIDENCIACLIENTE + "." + "ID"));
            Relation r1 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.BBVACODIGOINCIDENCIACLIENTE, RelationType.LeftOuter, conditionList1);
            this.RelationList.Add(r1);

            // This matches the four-character CODIGOINCIDENCIAPR to BBVAINCIDENCIAPR.CODIGO,
            // supplying INCIDENCIAPR.
            List<Condition> conditionList2 = new List<Condition>();
            conditionList2.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOINCIDENCIAPR", TipoTablaBD.BBVAINCIDENCIAPR + "." + "CODIGO"));
            Relation r2 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.BBVAINCIDENCIAPR, RelationType.LeftOuter, conditionList2);
            this.RelationList.Add(r2);

            // This matches TIPOSOLICITUD to BBVATIPOSOLICITUD.CODIGO, supplying DescTipoSolicitud.
            List<Condition> conditionList3 = new List<Condition>();
            conditionList3.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "TIPOSOLICITUD", TipoTablaBD.BBVATIPOSOLICITUD + "." + "CODIGO"));
            Relation r3 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.BBVATIPOSOLICITUD, RelationType.LeftOuter, conditionList3);
            this.RelationList.Add(r3);

            // This matches CODIGOESTADOINTERNO to BBVAESTADOSINTERNOS.CODIGO, supplying
            // DescEstadoInterno.
            List<Condition> conditionList12 = new List<Condition>();
            conditionList12.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOESTADOINTERNO", TipoTablaBD.BBVAESTADOSINTERNOS + "." + "CODIGO"));
            Relation r12 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.BBVAESTADOSINTERNOS, RelationType.LeftOuter, conditionList12);
            this.RelationList.Add(r12);

            // This matches CODIGOESTADO to BBVAESTADOS.CODIGO, supplying DescEstadoDORNETEC.
            List<Condition> conditionList13 = new List<Condition>();
            conditionList13.Add(new Condition(TipoTablaBD.BBVACLIENTE + "." + "CODIGOESTADO", TipoTablaBD.BBVAESTADOS + "." + "CODIGO"));
            Relation r13 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.BBVAESTADOS, RelationType.LeftOuter, conditionList13);
            this.RelationList.Add(r13);

            // This is the first of two joins to INTEMPLEA, aliased EMPTUTOR and keyed on
            // CODIGOTUTOR.
            List<Condition> conditionList14 = new List<Condition>();
            conditionList14.Add(new Condition(TipoTablaBD.BBVACLIENTE + ".CODIGOTUTOR", "EMPTUTOR.EMLCODUSU"));
            Relation r14 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.INTEMPLEA + " EMPTUTOR", RelationType.LeftOuter, conditionList14);
            this.RelationList.Add(r14);

            // This is the second join to INTEMPLEA, keyed on CODIGOGESTOR. Distinct aliases are
            // what let both joins coexist: SQL Server rejects a query that exposes the same table
            // name twice in one FROM clause. They also keep the two name expressions reading from
            // the right row.
            List<Condition> conditionList15 = new List<Condition>();
            conditionList15.Add(new Condition(TipoTablaBD.BBVACLIENTE + ".CODIGOGESTOR", "EMPGESTOR.EMLCODUSU"));
            Relation r15 = new Relation(TipoTablaBD.BBVACLIENTE, TipoTablaBD.INTEMPLEA + " EMPGESTOR", RelationType.LeftOuter, conditionList15);
            this.RelationList.Add(r15);
        }

        #region Propiedades de solo lectura

       
        /// <summary>
        /// Every property in this model is a plain get/set pair over its private Field.
        /// DataContractSerializer needs the set accessor to write [DataMember] properties back on
        /// deserialization. The property name becomes the data member name, so renaming a property
        /// changes the serialized contract. Assigning through a setter replaces the whole
        /// descriptor, including its column text, flags, lookup and FilterOrder.
        /// </summary>
        [DataMember]
        public Field USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                _USUARIO = value;
            }
        }

        /// <summary>
        /// This exposes the response-side request date, which shares its label with FECHASOLICITUD.
        /// </summary>
        [DataMember]
        public Field FECHASOLICITUDRESP
        {
            get
            {
                return _FECHASOLICITUDRESP;
            }
            set
            {
                _FECHASOLICITUDRESP = value;
            }
        }

        /// <summary>
        /// This exposes the descriptor whose ninth argument is the TipoDORNETECTipoOrigen enum
        /// type. It carries FilterOrder 9.
        /// </summary>
        [DataMember]
        public Field Origen
        {
            get
            {
                return _Origen;
            }
            set
            {
                _Origen = value;
            }
        }

        /// <summary>
        /// This exposes the computed gestor name from the EMPGESTOR join. An empty string here
        /// means no name parts were found, not a missing join.
        /// </summary>
        [DataMember]
        public Field GestorEnt
        {
            get
            {
                return _GestorEnt;
            }
            set
            {
                _GestorEnt = value;
            }
        }

        /// <summary>
        /// This exposes Delegacion.Nombre, selected AS Delegacion through the aliased join.
        /// </summary>
        [DataMember]
        public Field DelegacionEnt
        {
            get
            {
                return _DelegacionEnt;
            }
            set
            {
                _DelegacionEnt = value;
            }
        }

        /// <summary>
        /// This exposes Proveedor.Nombre, selected AS NombreProveedor.
        /// </summary>
        [DataMember]
        public Field ProveedorEnt
        {
            get
            {
                return _ProveedorEnt;
            }
            set
            {
                _ProveedorEnt = value;
            }
        }

        /// <summary>
        /// This and the four properties that follow expose joined description columns. None carries
        /// a validator, because their values come from the lookup tables rather than from input.
        /// </summary>
        [DataMember]
        public Field DescTiposolicitud
        {
            get
            {
                return _DescTiposolicitud;
            }
            set
            {
                _DescTiposolicitud = value;
            }
        }

        [DataMember]
        public Field DescEstadoInterno
        {
            get
            {
                return _DescEstadoInterno;
            }
            set
            {
                _DescEstadoInterno = value;
            }
        }

        [DataMember]
        public Field DescEstadoDORNETEC
        {
            get
            {
                return _DescEstadoDORNETEC;
            }
            set
            {
                _DescEstadoDORNETEC = value;
            }
        }

        [DataMember]
        public Field DescEstadoIncidenciaDORNETEC
        {
            get
            {
                return _DescEstadoIncidenciaDORNETEC;
            }
            set
            {
                _DescEstadoIncidenciaDORNETEC = value;
            }
        }

        [DataMember]
        public Field DescEstadoIncidenciaPR
        {
            get
            {
                return _DescEstadoIncidenciaPR;
            }
            set
            {
                _DescEstadoIncidenciaPR = value;
            }
        }

        #endregion Propiedades de solo lectura

        #region Propiedades
        /// <summary>
        /// This is an Int32 column with IsNumericValidator. Its text counterpart, TIEMPO, carries
        /// only a length bound.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOTIEMPO
        {
            get
            {
                return _CODIGOTIEMPO;
            }
            set
            {
                _CODIGOTIEMPO = value;
            }
        }

        /// <summary>
        /// This is the numeric key of the Municipio join.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOMUNICIPIO
        {
            get
            {
                return _CODIGOMUNICIPIO;
            }
            set
            {
                _CODIGOMUNICIPIO = value;
            }
        }

        /// <summary>
        /// This is the numeric key of the BBVACODIGOINCIDENCIACLIENTE join, which carries
        /// FilterOrder 6.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field IDINCIDENCIABBVA
        {
            get
            {
                return _IDINCIDENCIABBVA;
            }
            set
            {
                _IDINCIDENCIABBVA = value;
            }
        }

        /// <summary>
        /// PADRE and IDCLIENTE are both Int32 columns validated only as numeric. No join resolves
        /// them to another row here.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field PADRE
        {
            get
            {
                return _PADRE;
            }
            set
            {
                _PADRE = value;
            }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field IDCLIENTE
        {
            get
            {
                return _IDCLIENTE;
            }
            set
            {
                _IDCLIENTE = value;
            }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field FileSolicitud
        {
            get
            {
                return _FileSolicitud;
            }
            set
            {
                _FileSolicitud = value;
            }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field FileRespuestaDORNETEC
        {
            get
            {
                return _FileRespuestaDORNETEC;
            }
            set
            {
                _FileRespuestaDORNETEC = value;
            }
        }

        /// <summary>
        /// This holds text bounded to 50 characters, stored separately from the integer
        /// CODIGOTIEMPO.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field TIEMPO
        {
            get
            {
                return _TIEMPO;
            }
            set
            {
                _TIEMPO = value;
            }
        }

        /// <summary>
        /// This is the numeric key shared by the DGTAMBCOR and UnidadPoblacional joins.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOAMBITOCOMPETENCIAL
        {
            get
            {
                return _CODIGOAMBITOCOMPETENCIAL;
            }
            set
            {
                _CODIGOAMBITOCOMPETENCIAL = value;
            }
        }

        /// <summary>
        /// This is the numeric key matched to EMPTUTOR.EMLCODUSU.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOTUTOR
        {
            get
            {
                return _CODIGOTUTOR;
            }
            set
            {
                _CODIGOTUTOR = value;
            }
        }

        /// <summary>
        /// This is the numeric key of the REG join.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOREGISTRO
        {
            get
            {
                return _CODIGOREGISTRO;
            }
            set
            {
                _CODIGOREGISTRO = value;
            }
        }

        /// <summary>
        /// This is the numeric key of the UnidadOperativa join.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOPROCEDENCIA
        {
            get
            {
                return _CODIGOPROCEDENCIA;
            }
            set
            {
                _CODIGOPROCEDENCIA = value;
            }
        }

        /// <summary>
        /// This exposes the key descriptor with no validator attached, unlike most code properties
        /// in the model.
        /// </summary>
        [DataMember]
        public Field ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// This is required and bounded to 13 characters, and carries FilterOrder 1.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(13)]
        public Field IDSOLICITUDSOLVENCIA
        {
            get
            {
                return _IDSOLICITUDSOLVENCIA;
            }
            set
            {
                _IDSOLICITUDSOLVENCIA = value;
            }
        }

        /// <summary>
        /// This is required and bounded to four characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field ENTIDAD
        {
            get
            {
                return _ENTIDAD;
            }
            set
            {
                _ENTIDAD = value;
            }
        }

        /// <summary>
        /// This is required and bounded to 25 characters. IDFISCALCLIENTE_RESP, which shares its
        /// FilterOrder 2, carries neither attribute.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(25)]
        public Field IDFISCALCLIENTE
        {
            get
            {
                return _IDFISCALCLIENTE;
            }
            set
            {
                _IDFISCALCLIENTE = value;
            }
        }

        /// <summary>
        /// This is the only required name part, bounded to 60 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(60)]
        public Field NOMBRERAZONSOCIALCLIENTE
        {
            get
            {
                return _NOMBRERAZONSOCIALCLIENTE;
            }
            set
            {
                _NOMBRERAZONSOCIALCLIENTE = value;
            }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field APELLIDO1CLIENTE
        {
            get
            {
                return _APELLIDO1CLIENTE;
            }
            set
            {
                _APELLIDO1CLIENTE = value;
            }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field APELLIDO2CLIENTE
        {
            get
            {
                return _APELLIDO2CLIENTE;
            }
            set
            {
                _APELLIDO2CLIENTE = value;
            }
        }

        /// <summary>
        /// This is bounded to one character, separate from the four-character TIPOSOLICITUD code.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        public Field INDTIPOSOLICITUD
        {
            get
            {
                return _INDTIPOSOLICITUD;
            }
            set
            {
                _INDTIPOSOLICITUD = value;
            }
        }

        /// <summary>
        /// This is required and bounded to four characters. The same value is the join key to
        /// BBVATIPOSOLICITUD.CODIGO, so a code longer than four characters could not be stored here
        /// to match.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field TIPOSOLICITUD
        {
            get
            {
                return _TIPOSOLICITUD;
            }
            set
            {
                _TIPOSOLICITUD = value;
            }
        }

        [DataMember]
        public Field FECHASOLICITUD
        {
            get
            {
                return _FECHASOLICITUD;
            }
            set
            {
                _FECHASOLICITUD = value;
            }
        }

        /// <summary>
        /// This is bounded to four characters but not required. When it is empty, the left join to
        /// BBVAESTADOS leaves DescEstadoDORNETEC NULL.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CODIGOESTADO
        {
            get
            {
                return _CODIGOESTADO;
            }
            set
            {
                _CODIGOESTADO = value;
            }
        }

        /// <summary>
        /// This is bounded to four characters and not required. It is also the join key to
        /// BBVAINCIDENCIAPR.CODIGO.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CODIGOINCIDENCIAPR
        {
            get
            {
                return _CODIGOINCIDENCIAPR;
            }
            set
            {
                _CODIGOINCIDENCIAPR = value;
            }
        }

        /// <summary>
        /// This is bounded to 240 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(240)]
        public Field RUTAWEB
        {
            get
            {
                return _RUTAWEB;
            }
            set
            {
                _RUTAWEB = value;
            }
        }

        /// <summary>
        /// The total cost and the three breakdown properties below are each validated as numeric on
        /// their own, and no code here checks that they agree with one another.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field COSTEINFORMECLIENTE
        {
            get
            {
                return _COSTEINFORMECLIENTE;
            }
            set
            {
                _COSTEINFORMECLIENTE = value;
            }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field COSTEDESGLOSADOINFORMECLIENTEDERECHOS
        {
            get
            {
                return _COSTEDESGLOSADOINFORMECLIENTEDERECHOS;
            }
            set
            {
                _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = value;
            }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field COSTEDESGLOSADOINFORMECLIENTESUPLIDOS
        {
            get
            {
                return _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS;
            }
            set
            {
                _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = value;
            }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field COSTEDESGLOSADOIMPUESTO
        {
            get
            {
                return _COSTEDESGLOSADOIMPUESTO;
            }
            set
            {
                _COSTEDESGLOSADOIMPUESTO = value;
            }
        }

        /// <summary>
        /// The stored incidence code and description are bounded to 4 and 100 characters. They are
        /// independent of the joined description reached through IDINCIDENCIABBVA.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CODIGOINCIDENCIABBVA
        {
            get
            {
                return _CODIGOINCIDENCIABBVA;
            }
            set
            {
                _CODIGOINCIDENCIABBVA = value;
            }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field DESCRIPCIONINCIDENCIABBVA
        {
            get
            {
                return _DESCRIPCIONINCIDENCIABBVA;
            }
            set
            {
                _DESCRIPCIONINCIDENCIABBVA = value;
            }
        }

        /// <summary>
        /// This holds the gestor code matched to EMPGESTOR.EMLCODUSU. TIPOGESTOR below is a
        /// separate Int16 column.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOGESTOR
        {
            get
            {
                return _CODIGOGESTOR;
            }
            set
            {
                _CODIGOGESTOR = value;
            }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field TIPOGESTOR
        {
            get
            {
                return _TIPOGESTOR;
            }
            set
            {
                _TIPOGESTOR = value;
            }
        }

        /// <summary>
        /// This is the numeric key of the Proveedor join, with an Int16 column.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGOPROVEEDOR
        {
            get
            {
                return _CODIGOPROVEEDOR;
            }
            set
            {
                _CODIGOPROVEEDOR = value;
            }
        }

        /// <summary>
        /// This is the numeric key of the Delegacion join, with an Int16 column.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CODIGODELEGACION
        {
            get
            {
                return _CODIGODELEGACION;
            }
            set
            {
                _CODIGODELEGACION = value;
            }
        }

        /// <summary>
        /// FACTURABLE and RECIBIDOULTIMOBIEN are both backed by DbType.Boolean descriptors.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field FACTURABLE
        {
            get
            {
                return _FACTURABLE;
            }
            set
            {
                _FACTURABLE = value;
            }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field RECIBIDOULTIMOBIEN
        {
            get
            {
                return _RECIBIDOULTIMOBIEN;
            }
            set
            {
                _RECIBIDOULTIMOBIEN = value;
            }
        }

        /// <summary>
        /// This is required and numeric. As the key of the BBVAESTADOSINTERNOS join, it is what
        /// supplies DescEstadoInterno.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field CODIGOESTADOINTERNO
        {
            get
            {
                return _CODIGOESTADOINTERNO;
            }
            set
            {
                _CODIGOESTADOINTERNO = value;
            }
        }

        /// <summary>
        /// This is bounded to 255 characters, the widest length bound in the model.
        /// </summary>
        [DataMember]
        [StringLengthValidator(255)]
        public Field OBSERVACIONESESTADOINTERNO
        {
            get
            {
                return _OBSERVACIONESESTADOINTERNO;
            }
            set
            {
                _OBSERVACIONESESTADOINTERNO = value;
            }
        }

        [DataMember]
        public Field FECHACREACION
        {
            get
            {
                return _FECHACREACION;
            }
            set
            {
                _FECHACREACION = value;
            }
        }

        /// <summary>
        /// This is text bounded to 40 characters, stored separately from the integer CODIGOTIEMPO
        /// labelled "Código SLA".
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field SLA
        {
            get
            {
                return _SLA;
            }
            set
            {
                _SLA = value;
            }
        }

        [DataMember]
        public Field FECHALIMITE
        {
            get
            {
                return _FECHALIMITE;
            }
            set
            {
                _FECHALIMITE = value;
            }
        }

        [DataMember]
        public Field FECHAFIN
        {
            get
            {
                return _FECHAFIN;
            }
            set
            {
                _FECHAFIN = value;
            }
        }

        /// <summary>
        /// This is the registry number as text bounded to nine characters. It is independent of
        /// REG.Numero, which NumRegistro reads through the join.
        /// </summary>
        [DataMember]
        [StringLengthValidator(9)]
        public Field NUMEROREGISTRO
        {
            get
            {
                return _NUMEROREGISTRO;
            }
            set
            {
                _NUMEROREGISTRO = value;
            }
        }

        /// <summary>
        /// This is bounded to two characters. It is also the join key to Provincia.Id.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CODIGOPROVINCIAREGISTRO
        {
            get
            {
                return _CODIGOPROVINCIAREGISTRO;
            }
            set
            {
                _CODIGOPROVINCIAREGISTRO = value;
            }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field PROVINCIAREGISTRO
        {
            get
            {
                return _PROVINCIAREGISTRO;
            }
            set
            {
                _PROVINCIAREGISTRO = value;
            }
        }

        [DataMember]
        [StringLengthValidator(1)]
        public Field INDNEGATIVOPOSITIVO
        {
            get
            {
                return _INDNEGATIVOPOSITIVO;
            }
            set
            {
                _INDNEGATIVOPOSITIVO = value;
            }
        }

        /// <summary>
        /// This is a count-like value held as text bounded to five characters, with no numeric
        /// check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field NUMMAXIMOBIENESRCI
        {
            get
            {
                return _NUMMAXIMOBIENESRCI;
            }
            set
            {
                _NUMMAXIMOBIENESRCI = value;
            }
        }

        /// <summary>
        /// This exposes UnidadOperativa.Nombre, selected AS PRONOMBRE.
        /// </summary>
        [DataMember]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        /// <summary>
        /// This exposes the formatted "name number" registry text built by the CASE expression.
        /// </summary>
        [DataMember]
        public Field Registro
        {
            get
            {
                return _Registro;
            }
            set
            {
                _Registro = value;
            }
        }

        [DataMember]
        public Field NumRegistro
        {
            get
            {
                return _NumRegistro;
            }
            set
            {
                _NumRegistro = value;
            }
        }

        [DataMember]
        [StringLengthValidator(40)]
        public Field LOCALIDADREGISTRO
        {
            get
            {
                return _LOCALIDADREGISTRO;
            }
            set
            {
                _LOCALIDADREGISTRO = value;
            }
        }
        
        /// <summary>
        /// This exposes the computed tutor name. It comes back as an empty string when no tutor row
        /// matches.
        /// </summary>
        [DataMember]
        public Field Tutor
        {
            get
            {
                return _Tutor;
            }
            set
            {
                _Tutor = value;
            }
        }

        [DataMember]
        public Field IdFloti
        {
            get
            {
                return _IdFloti;
            }
            set
            {
                _IdFloti = value;
            }
        }

        [DataMember]
        public Field FechaRecepcion
        {
            get
            {
                return _FechaRecepcion;
            }
            set
            {
                _FechaRecepcion = value;
            }
        }

        [DataMember]
        public Field FechaIncidencia
        {
            get
            {
                return _FechaIncidencia;
            }
            set
            {
                _FechaIncidencia = value;
            }
        }

        /// <summary>
        /// This is an Int32 column validated as numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field BusquedaPorTitular
        {
            get
            {
                return _BusquedaPorTitular;
            }
            set
            {
                _BusquedaPorTitular = value;
            }
        }

        /// <summary>
        /// MunicipioEnt, ProvinciaEnt and UnidadPoblacional expose Nombre columns read through
        /// their joins.
        /// </summary>
        [DataMember]
        public Field MunicipioEnt
        {
            get
            {
                return _MunicipioEnt;
            }
            set
            {
                _MunicipioEnt = value;
            }
        }

        [DataMember]
        public Field ProvinciaEnt
        {
            get
            {
                return _ProvinciaEnt;
            }
            set
            {
                _ProvinciaEnt = value;
            }
        }

        [DataMember]
        public Field UnidadPoblacional
        {
            get
            {
                return _UnidadPoblacional;
            }
            set
            {
                _UnidadPoblacional = value;
            }
        }

        /// <summary>
        /// From here, the properties expose the request-side detail block one for one. None of them
        /// carries a validator.
        /// </summary>
        [DataMember]
        public Field FECHA_MATRIMONIO
        {
            get
            {
                return _FECHA_MATRIMONIO;
            }
            set
            {
                _FECHA_MATRIMONIO = value;
            }
        }

        [DataMember]
        public Field FECHA_NACIMIENTO
        {
            get
            {
                return _FECHA_NACIMIENTO;
            }
            set
            {
                _FECHA_NACIMIENTO = value;
            }
        }

        [DataMember]
        public Field FECHA_FALLECIMIENTO
        {
            get
            {
                return _FECHA_FALLECIMIENTO;
            }
            set
            {
                _FECHA_FALLECIMIENTO = value;
            }
        }

        [DataMember]
        public Field DUMMY
        {
            get
            {
                return _DUMMY;
            }
            set
            {
                _DUMMY = value;
            }
        }

        [DataMember]
        public Field UNIDAD_GESTOR
        {
            get
            {
                return _UNIDAD_GESTOR;
            }
            set
            {
                _UNIDAD_GESTOR = value;
            }
        }

        [DataMember]
        public Field GESTOR_PROCESO
        {
            get
            {
                return _GESTOR_PROCESO;
            }
            set
            {
                _GESTOR_PROCESO = value;
            }
        }

        [DataMember]
        public Field CONTRATO
        {
            get
            {
                return _CONTRATO;
            }
            set
            {
                _CONTRATO = value;
            }
        }

        [DataMember]
        public Field LUGAR_NACIMIENTO
        {
            get
            {
                return _LUGAR_NACIMIENTO;
            }
            set
            {
                _LUGAR_NACIMIENTO = value;
            }
        }

        [DataMember]
        public Field LUGAR_FALLECIMIENTO
        {
            get
            {
                return _LUGAR_FALLECIMIENTO;
            }
            set
            {
                _LUGAR_FALLECIMIENTO = value;
            }
        }

        [DataMember]
        public Field SUBTIPO_INFORME
        {
            get
            {
                return _SUBTIPO_INFORME;
            }
            set
            {
                _SUBTIPO_INFORME = value;
            }
        }

        [DataMember]
        public Field CODIGO_USUARIO_SOLICITUD
        {
            get
            {
                return _CODIGO_USUARIO_SOLICITUD;
            }
            set
            {
                _CODIGO_USUARIO_SOLICITUD = value;
            }
        }

        [DataMember]
        public Field NOMBRE_USUARIO_SOLICITUD
        {
            get
            {
                return _NOMBRE_USUARIO_SOLICITUD;
            }
            set
            {
                _NOMBRE_USUARIO_SOLICITUD = value;
            }
        }

        [DataMember]
        public Field CODIGO_PERSONAJE_SOLICITUD
        {
            get
            {
                return _CODIGO_PERSONAJE_SOLICITUD;
            }
            set
            {
                _CODIGO_PERSONAJE_SOLICITUD = value;
            }
        }

        [DataMember]
        public Field NOMBRE_PERSONAJE_SOLICITUD
        {
            get
            {
                return _NOMBRE_PERSONAJE_SOLICITUD;
            }
            set
            {
                _NOMBRE_PERSONAJE_SOLICITUD = value;
            }
        }

        [DataMember]
        public Field MAIL_PERSONAJE_SOLICITUD
        {
            get
            {
                return _MAIL_PERSONAJE_SOLICITUD;
            }
            set
            {
                _MAIL_PERSONAJE_SOLICITUD = value;
            }
        }

        [DataMember]
        public Field TELEFONO_USUARIO_SOLICITUD
        {
            get
            {
                return _TELEFONO_USUARIO_SOLICITUD;
            }
            set
            {
                _TELEFONO_USUARIO_SOLICITUD = value;
            }
        }

        [DataMember]
        public Field CALLE
        {
            get
            {
                return _CALLE;
            }
            set
            {
                _CALLE = value;
            }
        }

        [DataMember]
        public Field NUMERO_CALLE
        {
            get
            {
                return _NUMERO_CALLE;
            }
            set
            {
                _NUMERO_CALLE = value;
            }
        }

        [DataMember]
        public Field ESCALERA
        {
            get
            {
                return _ESCALERA;
            }
            set
            {
                _ESCALERA = value;
            }
        }

        [DataMember]
        public Field PUERTA
        {
            get
            {
                return _PUERTA;
            }
            set
            {
                _PUERTA = value;
            }
        }

        [DataMember]
        public Field PISO
        {
            get
            {
                return _PISO;
            }
            set
            {
                _PISO = value;
            }
        }

        [DataMember]
        public Field PORTAL
        {
            get
            {
                return _PORTAL;
            }
            set
            {
                _PORTAL = value;
            }
        }

        [DataMember]
        public Field LOCALIDAD
        {
            get
            {
                return _LOCALIDAD;
            }
            set
            {
                _LOCALIDAD = value;
            }
        }

        [DataMember]
        public Field PROVINCIA
        {
            get
            {
                return _PROVINCIA;
            }
            set
            {
                _PROVINCIA = value;
            }
        }

        [DataMember]
        public Field CODIGO_POSTAL
        {
            get
            {
                return _CODIGO_POSTAL;
            }
            set
            {
                _CODIGO_POSTAL = value;
            }
        }

        [DataMember]
        public Field CODIGO_VALIJA
        {
            get
            {
                return _CODIGO_VALIJA;
            }
            set
            {
                _CODIGO_VALIJA = value;
            }
        }

        [DataMember]
        public Field OBSERVACIONES
        {
            get
            {
                return _OBSERVACIONES;
            }
            set
            {
                _OBSERVACIONES = value;
            }
        }

        [DataMember]
        public Field LUGAR_MATRIMONIO
        {
            get
            {
                return _LUGAR_MATRIMONIO;
            }
            set
            {
                _LUGAR_MATRIMONIO = value;
            }
        }

        /// <summary>
        /// From here, the properties expose the _RESP mirror block. Labels repeat those of the
        /// request-side properties, so the property or column name is what distinguishes request
        /// from response values.
        /// </summary>
        [DataMember]
        public Field DUMMY_RESP
        {
            get
            {
                return _DUMMY_RESP;
            }
            set
            {
                _DUMMY_RESP = value;
            }
        }

        [DataMember]
        public Field UNIDAD_GESTOR_RESP
        {
            get
            {
                return _UNIDAD_GESTOR_RESP;
            }
            set
            {
                _UNIDAD_GESTOR_RESP = value;
            }
        }

        [DataMember]
        public Field GESTOR_PROCESO_RESP
        {
            get
            {
                return _GESTOR_PROCESO_RESP;
            }
            set
            {
                _GESTOR_PROCESO_RESP = value;
            }
        }

        [DataMember]
        public Field CONTRATO_RESP
        {
            get
            {
                return _CONTRATO_RESP;
            }
            set
            {
                _CONTRATO_RESP = value;
            }
        }

        [DataMember]
        public Field LUGAR_NACIMIENTO_RESP
        {
            get
            {
                return _LUGAR_NACIMIENTO_RESP;
            }
            set
            {
                _LUGAR_NACIMIENTO_RESP = value;
            }
        }

        [DataMember]
        public Field LUGAR_FALLECIMIENTO_RESP
        {
            get
            {
                return _LUGAR_FALLECIMIENTO_RESP;
            }
            set
            {
                _LUGAR_FALLECIMIENTO_RESP = value;
            }
        }

        [DataMember]
        public Field SUBTIPO_INFORME_RESP
        {
            get
            {
                return _SUBTIPO_INFORME_RESP;
            }
            set
            {
                _SUBTIPO_INFORME_RESP = value;
            }
        }

        [DataMember]
        public Field CODIGO_USUARIO_SOLICITUD_RESP
        {
            get
            {
                return _CODIGO_USUARIO_SOLICITUD_RESP;
            }
            set
            {
                _CODIGO_USUARIO_SOLICITUD_RESP = value;
            }
        }

        [DataMember]
        public Field NOMBRE_USUARIO_SOLICITUD_RESP
        {
            get
            {
                return _NOMBRE_USUARIO_SOLICITUD_RESP;
            }
            set
            {
                _NOMBRE_USUARIO_SOLICITUD_RESP = value;
            }
        }

        [DataMember]
        public Field CODIGO_PERSONAJE_SOLICITUD_RESP
        {
            get
            {
                return _CODIGO_PERSONAJE_SOLICITUD_RESP;
            }
            set
            {
                _CODIGO_PERSONAJE_SOLICITUD_RESP = value;
            }
        }

        [DataMember]
        public Field NOMBRE_PERSONAJE_SOLICITUD_RESP
        {
            get
            {
                return _NOMBRE_PERSONAJE_SOLICITUD_RESP;
            }
            set
            {
                _NOMBRE_PERSONAJE_SOLICITUD_RESP = value;
            }
        }

        [DataMember]
        public Field MAIL_PERSONAJE_SOLICITUD_RESP
        {
            get
            {
                return _MAIL_PERSONAJE_SOLICITUD_RESP;
            }
            set
            {
                _MAIL_PERSONAJE_SOLICITUD_RESP = value;
            }
        }

        [DataMember]
        public Field TELEFONO_USUARIO_SOLICITUD_RESP
        {
            get
            {
                return _TELEFONO_USUARIO_SOLICITUD_RESP;
            }
            set
            {
                _TELEFONO_USUARIO_SOLICITUD_RESP = value;
            }
        }

        [DataMember]
        public Field CALLE_RESP
        {
            get
            {
                return _CALLE_RESP;
            }
            set
            {
                _CALLE_RESP = value;
            }
        }

        [DataMember]
        public Field NUMERO_CALLE_RESP
        {
            get
            {
                return _NUMERO_CALLE_RESP;
            }
            set
            {
                _NUMERO_CALLE_RESP = value;
            }
        }

        [DataMember]
        public Field ESCALERA_RESP
        {
            get
            {
                return _ESCALERA_RESP;
            }
            set
            {
                _ESCALERA_RESP = value;
            }
        }

        [DataMember]
        public Field PUERTA_RESP
        {
            get
            {
                return _PUERTA_RESP;
            }
            set
            {
                _PUERTA_RESP = value;
            }
        }

        [DataMember]
        public Field PISO_RESP
        {
            get
            {
                return _PISO_RESP;
            }
            set
            {
                _PISO_RESP = value;
            }
        }

        [DataMember]
        public Field PORTAL_RESP
        {
            get
            {
                return _PORTAL_RESP;
            }
            set
            {
                _PORTAL_RESP = value;
            }
        }

        [DataMember]
        public Field LOCALIDAD_RESP
        {
            get
            {
                return _LOCALIDAD_RESP;
            }
            set
            {
                _LOCALIDAD_RESP = value;
            }
        }

        [DataMember]
        public Field PROVINCIA_RESP
        {
            get
            {
                return _PROVINCIA_RESP;
            }
            set
            {
                _PROVINCIA_RESP = value;
            }
        }

        [DataMember]
        public Field CODIGO_POSTAL_RESP
        {
            get
            {
                return _CODIGO_POSTAL_RESP;
            }
            set
            {
                _CODIGO_POSTAL_RESP = value;
            }
        }

        [DataMember]
        public Field CODIGO_VALIJA_RESP
        {
            get
            {
                return _CODIGO_VALIJA_RESP;
            }
            set
            {
                _CODIGO_VALIJA_RESP = value;
            }
        }

        [DataMember]
        public Field OBSERVACIONES_RESP
        {
            get
            {
                return _OBSERVACIONES_RESP;
            }
            set
            {
                _OBSERVACIONES_RESP = value;
            }
        }

        [DataMember]
        public Field LUGAR_MATRIMONIO_RESP
        {
            get
            {
                return _LUGAR_MATRIMONIO_RESP;
            }
            set
            {
                _LUGAR_MATRIMONIO_RESP = value;
            }
        }

        [DataMember]
        public Field FECHA_MATRIMONIO_RESP
        {
            get
            {
                return _FECHA_MATRIMONIO_RESP;
            }
            set
            {
                _FECHA_MATRIMONIO_RESP = value;
            }
        }

        [DataMember]
        public Field FECHA_NACIMIENTO_RESP
        {
            get
            {
                return _FECHA_NACIMIENTO_RESP;
            }
            set
            {
                _FECHA_NACIMIENTO_RESP = value;
            }
        }

        [DataMember]
        public Field FECHA_FALLECIMIENTO_RESP
        {
            get
            {
                return _FECHA_FALLECIMIENTO_RESP;
            }
            set
            {
                _FECHA_FALLECIMIENTO_RESP = value;
            }
        }

        /// <summary>
        /// NOMBRE_CLIENTE_RESP, FECHA_RESPUESTA_RESP and RUTA_WEB_FACTURA are response-only columns
        /// with no request-side counterpart.
        /// </summary>
        [DataMember]
        public Field NOMBRE_CLIENTE_RESP
        {
            get
            {
                return _NOMBRE_CLIENTE_RESP;
            }
            set
            {
                _NOMBRE_CLIENTE_RESP = value;
            }
        }

        [DataMember]
        public Field FECHA_RESPUESTA_RESP
        {
            get
            {
                return _FECHA_RESPUESTA_RESP;
            }
            set
            {
                _FECHA_RESPUESTA_RESP = value;
            }
        }

        [DataMember]
        public Field RUTA_WEB_FACTURA
        {
            get
            {
                return _RUTA_WEB_FACTURA;
            }
            set
            {
                _RUTA_WEB_FACTURA = value;
            }
        }

        /// <summary>
        /// This is the response-side fiscal id. It carries FilterOrder 2 like IDFISCALCLIENTE, but
        /// without that property's required flag or 25-character bound.
        /// </summary>
        [DataMember]
        public Field IDFISCALCLIENTE_RESP
        {
            get
            {
                return _IDFISCALCLIENTE_RESP;
            }
            set
            {
                _IDFISCALCLIENTE_RESP = value;
            }
        }
        #endregion Propiedades
    }
}
