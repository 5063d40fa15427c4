/*
 * Describes a key record (table DGTINMLLA) as a set of Field objects, each naming a column, a
 * DbType, a table and a label, and exposes each through a property marked for data-contract
 * serialization. The LLAVES region holds the key columns plus name columns read from lookup
 * tables. The INMUEBLES region holds columns of the property the key belongs to. The constructor
 * fills RelationList with the joins that link DGTINMLLA to those lookup and property tables, so
 * every name column has a join reaching its table. The Gestor property is computed on read:
 * TipoGestor picks either the supplier name or the delegation name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Only the public properties carry DataMember, so a DataContractSerializer writes the Field
    /// properties and not the private Field members behind them.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class EntInmuebleLlavesRequest : GenericModel
    {

        #region LLAVES
        /// <summary>
        /// Codigo is the only field here built with true for its first three boolean arguments;
        /// every other field passes false in those positions.
        /// </summary>
        Field _Codigo = new Field("LLACODIGO", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código", true, true, true, true, false);

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// LLACODINM is the column the DGTINMUEB join matches against INMCODIGO, so the INMUEBLES
        /// region's values come from the property this code points to. It is one of two fields with
        /// RequiredFieldValidator.
        /// </summary>
        Field _CodigoInmueble = new Field("LLACODINM", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Inmueble", false, false, false, true, false);

        [IsNumericValidator]
        [DataMember()]
        [RequiredFieldValidator]
        public Field CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        /// <summary>
        /// FilterOrder is set on eight fields in this class, numbered 1 to 8: CodigoProcedencia 1,
        /// Entidad 2, CodigoActivo 3, CodigoProvincia 4, CodigoTipoLlave 5, this field 6,
        /// CodigoProveedor 7 and CodigoDelegacion 8.
        /// </summary>
        Field _FechaRecepcion = new Field("LLAFECREC", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Recepción", false, false, false, false) { FilterOrder = 6 };

        [DataMember()]
        [DateFormatValidator]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        /// <summary>
        /// LLACODOLL is matched to DGTINMOLL.OLLCODIGO by an inner join. A key whose origin code
        /// has no row in DGTINMOLL is not returned.
        /// </summary>
        Field _CodigoOrigenLlaves = new Field("LLACODOLL", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Origen Llaves", false, false, false, false, false);

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoOrigenLlaves
        {
            get { return _CodigoOrigenLlaves; }
            set { _CodigoOrigenLlaves = value; }
        }

        /// <summary>
        /// The origin name comes from DGTINMOLL, not from the key table, and is filled only through
        /// the LLACODOLL join.
        /// </summary>
        Field _OrigenLlaves = new Field("OLLNOMBRE", DbType.String, TipoTablaBD.DGTINMOLL, "Origen Llaves", false, false, false, false, false);

        [DataMember()]
        public Field OrigenLlaves
        {
            get { return _OrigenLlaves; }
            set { _OrigenLlaves = value; }
        }

        /// <summary>
        /// Passes null and TipoBusqueda.TipoLlaves in place of the last boolean that most fields
        /// here pass. CodigoProveedor, CodigoDelegacion and CodigoProvincia use the same form with
        /// their own TipoBusqueda value.
        /// </summary>
        Field _CodigoTipoLlave = new Field("LLACODTLL", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Tipo Llave", false, false, false, false, null, TipoBusqueda.TipoLlaves) { FilterOrder = 5 };

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoTipoLlave
        {
            get { return _CodigoTipoLlave; }
            set { _CodigoTipoLlave = value; }
        }

        /// <summary>
        /// Read from DGTINMTLL through the inner join on LLACODTLL = TLLCODIGO.
        /// </summary>
        Field _TipoLlaves = new Field("TLLNOMBRE", DbType.String, TipoTablaBD.DGTINMTLL, "Tipo Llaves", false, false, false, false, false);

        [DataMember()]
        public Field TipoLlaves
        {
            get { return _TipoLlaves; }
            set { _TipoLlaves = value; }
        }

        Field _CodigoTipoApertura = new Field("LLACODTAP", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Tipo Apertura", false, false, false, false, false);

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoTipoApertura
        {
            get { return _CodigoTipoApertura; }
            set { _CodigoTipoApertura = value; }
        }

        /// <summary>
        /// TipoApertura and ReferenciaExterna both belong to DGTINMTAP and are reached through the
        /// LLACODTAP = TAPCODIGO join.
        /// </summary>
        Field _TipoApertura = new Field("TAPNOMBRE", DbType.String, TipoTablaBD.DGTINMTAP, "Tipo Apertura", false, false, false, false, false);

        [DataMember()]
        public Field TipoApertura
        {
            get { return _TipoApertura; }
            set { _TipoApertura = value; }
        }

        /// <summary>
        /// Built with four boolean arguments and true in the fourth, unlike the other lookup name
        /// columns, which pass five false values.
        /// </summary>
        Field _ReferenciaExterna = new Field("TAPREFEXT", DbType.String, TipoTablaBD.DGTINMTAP, "Referencia Externa", false, false, false, true);

        [DataMember()]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Carries a StringLengthValidator of 30. Traspaso has the same validator with 100.
        /// </summary>
        Field _IdentificadorLlave = new Field("LLAIDLLAV", DbType.String, TipoTablaBD.DGTINMLLA, "Identificador Llave", false, false, false, false, false);

        [DataMember()]
        [StringLengthValidator(30)]
        public Field IdentificadorLlave
        {
            get { return _IdentificadorLlave; }
            set { _IdentificadorLlave = value; }
        }

        /// <summary>
        /// Cantidad and CodigoInmueble are the two properties here with RequiredFieldValidator.
        /// </summary>
        Field _Cantidad = new Field("LLACANTID", DbType.Int32, TipoTablaBD.DGTINMLLA, "Cantidad", false, false, false, true, false);

        [IsNumericValidator]
        [DataMember()]
        [RequiredFieldValidator]
        public Field Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        Field _FechaBaja = new Field("LLAFECBAJ", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Baja", false, false, false, false, false);

        [DataMember()]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        Field _FechaEnvioBanco = new Field("LLAFECENV", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Envío Banco", false, false, false, false, false);

        [DataMember()]
        [DateFormatValidator]
        public Field FechaEnvioBanco
        {
            get { return _FechaEnvioBanco; }
            set { _FechaEnvioBanco = value; }
        }

        Field _FechaRecepcionBanco = new Field("LLAFECREB", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Recepción Banco", false, false, false, false, false);

        [DataMember()]
        [DateFormatValidator]
        public Field FechaRecepcionBanco
        {
            get { return _FechaRecepcionBanco; }
            set { _FechaRecepcionBanco = value; }
        }

        /// <summary>
        /// LLACODGBA is joined inner to DGTINMGBA.GBACODIGO, so a key needs a matching bank manager
        /// row to appear.
        /// </summary>
        Field _CodigoGestorBanco = new Field("LLACODGBA", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Gestor Banco", false, false, false, false, false);

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoGestorBanco
        {
            get { return _CodigoGestorBanco; }
            set { _CodigoGestorBanco = value; }
        }

        /// <summary>
        /// Name column read from DGTINMGBA through the LLACODGBA join.
        /// </summary>
        Field _GestorBanco = new Field("GBAGESTOR", DbType.String, TipoTablaBD.DGTINMGBA, "Gestor Banco", false, false, false, false, false);

        [DataMember()]
        public Field GestorBanco
        {
            get { return _GestorBanco; }
            set { _GestorBanco = value; }
        }

        Field _CodigoUsuario = new Field("LLACODUSU", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Usuario", false, false, false, false, false);

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// The column text is an SQL expression, not a single column. It joins EMLNOMBRE and
        /// EMLAPELLI with a space and names the result USUARIO. INTEMPLEA is reached from the key
        /// through ADMUSUARIO: LLACODUSU = USUID, then USUID = EMLCODUSU.
        /// </summary>
        Field _Usuario = new Field("EMLNOMBRE + ' ' + EMLAPELLI AS USUARIO", DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false);

        [DataMember()]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// The supplier code is also the left-join column for INTPROVEE, so it may hold no matching
        /// supplier.
        /// </summary>
        Field _CodigoProveedor = new Field("LLACODPRV", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor) { FilterOrder = 7 };

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// Filled through the left join on LLACODPRV. When no supplier matches it has no value. The
        /// Gestor getter copies it when TipoGestor selects the supplier.
        /// </summary>
        Field _NombreProveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Nombre Proveedor", false, false, false, false, false);

        [DataMember()]
        public Field NombreProveedor
        {
            get { return _NombreProveedor; }
            set { _NombreProveedor = value; }
        }

        Field _FechaEnvioProveedor = new Field("LLAFECPRO", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Envío Proveedor", false, false, false, false, false);

        [DataMember()]
        [DateFormatValidator]
        public Field FechaEnvioProveedor
        {
            get { return _FechaEnvioProveedor; }
            set { _FechaEnvioProveedor = value; }
        }

        Field _CantidadProveedor = new Field("LLACANPRO", DbType.Int32, TipoTablaBD.DGTINMLLA, "Cantidad Proveedor", false, false, false, false, false);

        [DataMember()]
        [IsNumericValidator]
        public Field CantidadProveedor
        {
            get { return _CantidadProveedor; }
            set { _CantidadProveedor = value; }
        }

        /// <summary>
        /// The delegation code feeds the left join to INTDELEGA.DELCODIGO. FilterOrder 8 is the
        /// highest value used in this class.
        /// </summary>
        Field _CodigoDelegacion = new Field("LLACODDEL", DbType.Int32, TipoTablaBD.DGTINMLLA, "Código Delegación", false, false, false, false, null, TipoBusqueda.DelegacionCentralizada) { FilterOrder = 8 };
        [DataMember()]
        [IsNumericValidator]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        /// <summary>
        /// An Int16 whose value decides which name the Gestor getter copies.
        /// </summary>
        Field _TipoGestor = new Field("LLATIPGES", DbType.Int16, TipoTablaBD.DGTINMLLA, "Tipo Gestor", false, false, false, false, false);
        [DataMember()]
        [IsNumericValidator]
        public Field TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }
        /// <summary>
        /// Read from INTDELEGA through the left join on LLACODDEL. The Gestor getter copies it when
        /// TipoGestor selects the delegation.
        /// </summary>
        Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Nombre Delegación", false, false, false, false, false);
        [DataMember()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Gestor's value is set by the getter below, which copies it from one of two other fields.
        /// </summary>
        Field _Gestor = new Field("IPEGESTOR", DbType.String, "", "Gestor", false, false, false, false, false);

        [DataMember()]
        public Field Gestor
        {
            get {
                // A null TipoGestor field, a null value or a value whose text is empty skips both
                // comparisons, and _Gestor is returned as it stands.
                if (_TipoGestor != null && _TipoGestor.Value != null && _TipoGestor.Value.ToString().Length > 0) {
                    // The match is done on text. The value's ToString() is compared with the
                    // ToString() of the enum member's GetHashCode(). For example, a TipoGestor
                    // value whose text equals Proveedor's hash text copies NombreProveedor.Value,
                    // while one equal to Delegacion's hash text copies Delegacion.Value.
                    if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Proveedor.GetHashCode().ToString())
                    {
                        // Writes into the same _Gestor object on every read. When no case matches,
                        // Gestor keeps whatever value the object last held.
                        _Gestor.Value = _NombreProveedor.Value;
                        return _Gestor;
                    }
                    else if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Delegacion.GetHashCode().ToString())
                    {
                        _Gestor.Value = _Delegacion.Value;
                        return _Gestor;
                    }
                    else
                        return _Gestor;
                }
                else return _Gestor;
            }

            // Replaces the whole Field object. Later reads write the chosen name into the new
            // object.
            set { _Gestor = value; }
        }  
        #endregion
        
        #region INMUEBLES

        /// <summary>
        /// The only field here built with an extra trailing true after its TipoBusqueda argument.
        /// FilterOrder 1 is the lowest value used in this class.
        /// </summary>
        Field _CodigoProcedencia = new Field("INMCODPRC", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble, true) { FilterOrder = 1 };

        [DataMember()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// INMNUMREF is stored as a string, with FilterOrder 3.
        /// </summary>
        Field _CodigoActivo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false) { FilterOrder = 3 };

        [DataMember()]
        public Field CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }
        
        /// <summary>
        /// The Entidad column of the property, with FilterOrder 2.
        /// </summary>
        Field _Entidad = new Field("INMENTIDA", DbType.String, TipoTablaBD.DGTINMUEB, "Entidad", false, false, false, false) { FilterOrder = 2 };

        [DataMember()]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        
        /// <summary>
        /// A string column. The INTPROVIN join matches it against PROCODIGO.
        /// </summary>
        Field _CodigoProvincia = new Field("INMCODPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia) { FilterOrder = 4 };

        [DataMember()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// DGTPROCED and INTPROVIN both have a PRONOMBRE column. The table-qualified names and the
        /// distinct aliases PRONOMBRE and PRONOMBRE1 keep the two apart in one result.
        /// </summary>
        Field _Procedencia = new Field(string.Concat(TipoTablaBD.DGTPROCED, ".", "PRONOMBRE", " AS PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false);
        
        [DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        
        /// <summary>
        /// Aliased PRONOMBRE1 so it does not clash with the PRONOMBRE alias of Procedencia.
        /// </summary>
        Field _Provincia = new Field(string.Concat(TipoTablaBD.INTPROVIN, ".", "PRONOMBRE", " AS PRONOMBRE1"), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false);

        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
                       
        /// <summary>
        /// No relation in the constructor targets a municipality table, so only the raw code is
        /// returned here.
        /// </summary>
        Field _CodigoMunicipio = new Field("INMCODMUN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Municipio", false, false, false, false, false);

        [DataMember()]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }
        #endregion  

        /// <summary>
        /// Builds the join list. The supplier and delegation joins are left joins; the rest are
        /// inner, so a key row is returned only when every referenced origin, type, opening, bank
        /// manager, user, employee, property, province and procedencia row exists. A missing
        /// reference on any one of them drops the key from the results.
        /// </summary>
        public EntInmuebleLlavesRequest()
        {
            #region JOINS
            // INNER JOIN ORIGEN LLAVES
            List<Condition> conditionsDGTINMOLL = new List<Condition>();
            // Each Condition pairs two table-qualified columns, built here as
            // "DGTINMLLA.LLACODOLL" and "DGTINMOLL.OLLCODIGO" from the TipoTablaBD names.
            conditionsDGTINMOLL.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODOLL"),
                                                string.Concat(TipoTablaBD.DGTINMOLL, ".", "OLLCODIGO")));
            // Relation takes the left table, the joined table, the join type and the condition
            // list. Every relation is appended to the RelationList inherited from GenericModel.
            Relation _DGTINMOLL = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.DGTINMOLL, RelationType.Inner, conditionsDGTINMOLL);
            this.RelationList.Add(_DGTINMOLL);

            // INNER JOIN TIPO LLAVES
            List<Condition> conditionsDGTINMTLL = new List<Condition>();
            conditionsDGTINMTLL.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODTLL"),
                                                string.Concat(TipoTablaBD.DGTINMTLL, ".", "TLLCODIGO")));
            Relation _DGTINMTLL = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.DGTINMTLL, RelationType.Inner, conditionsDGTINMTLL);
            this.RelationList.Add(_DGTINMTLL);
            
            // INNER JOIN APERTURAS
            List<Condition> conditionsDGTINMTAP = new List<Condition>();
            conditionsDGTINMTAP.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODTAP"),
                                                string.Concat(TipoTablaBD.DGTINMTAP, ".", "TAPCODIGO")));
            Relation _DGTINMTAP = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.DGTINMTAP, RelationType.Inner, conditionsDGTINMTAP);
            this.RelationList.Add(_DGTINMTAP); 

            // INNER JOIN GESTOR BANCO
            List<Condition> conditionsDGTINMGBA = new List<Condition>();
            conditionsDGTINMGBA.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODGBA"),
                                                string.Concat(TipoTablaBD.DGTINMGBA, ".", "GBACODIGO")));
            Relation _DGTINMGBA = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.DGTINMGBA, RelationType.Inner, conditionsDGTINMGBA);
            this.RelationList.Add(_DGTINMGBA);

            // INNER JOIN USUARIO
            List<Condition> conditionsADMUSUARIO = new List<Condition>();
            conditionsADMUSUARIO.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODUSU"),
                                                string.Concat(TipoTablaBD.ADMUSUARIO, ".", "USUID")));
            Relation _ADMUSUARIO = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.ADMUSUARIO, RelationType.Inner, conditionsADMUSUARIO);
            this.RelationList.Add(_ADMUSUARIO);

            // INNER JOIN EMPLEADOS
            List<Condition> conditionsINTEMPLEA = new List<Condition>();
            // Uses + concatenation rather than string.Concat, which yields the same "table.column"
            // text. The left side is ADMUSUARIO, not DGTINMLLA.
            conditionsINTEMPLEA.Add(new Condition(TipoTablaBD.ADMUSUARIO + ".USUID",
                                        TipoTablaBD.INTEMPLEA + ".EMLCODUSU"));
            // The join starts from ADMUSUARIO, which the relation added just before brings into
            // the join chain.
            Relation _INTEMPLEA = new Relation(TipoTablaBD.ADMUSUARIO, TipoTablaBD.INTEMPLEA, RelationType.Inner, conditionsINTEMPLEA);
            this.RelationList.Add(_INTEMPLEA);

            // LEFT JOIN PROVEEDOR
            List<Condition> conditionsINTPROVEE = new List<Condition>();
            // Left join: keys with no LLACODPRV supplier still load, as the Gestor getter only
            // uses the supplier name when TipoGestor selects it.
            conditionsINTPROVEE.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODPRV"),
                                                        string.Concat(TipoTablaBD.INTPROVEE, ".", "PRVCODIGO")));
            Relation _INTPROVEE = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.INTPROVEE, RelationType.Left, conditionsINTPROVEE);
            this.RelationList.Add(_INTPROVEE);

            // LEFT JOIN DELEGACION
            List<Condition> conditionsINTDELEGA = new List<Condition>();
            // This join is also left, so keys with no LLACODDEL delegation still load.
            conditionsINTDELEGA.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODDEL"),
                                                        string.Concat(TipoTablaBD.INTDELEGA, ".", "DELCODIGO")));
            Relation _INTDELEGA = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.INTDELEGA, RelationType.Left, conditionsINTDELEGA);
            this.RelationList.Add(_INTDELEGA);

            // INNER JOIN INMUEBLE
            List<Condition> conditionsDGTINMUEB = new List<Condition>();
            // This join is the only link from a key to the property columns in the INMUEBLES
            // region.
            conditionsDGTINMUEB.Add(new Condition(string.Concat(TipoTablaBD.DGTINMLLA, ".", "LLACODINM"),
                                                             string.Concat(TipoTablaBD.DGTINMUEB, ".", "INMCODIGO")));
            Relation _DGTINMUEB = new Relation(TipoTablaBD.DGTINMLLA, TipoTablaBD.DGTINMUEB, RelationType.Inner, conditionsDGTINMUEB);
            this.RelationList.Add(_DGTINMUEB);

            // INNER JOIN PROVINCIA
            List<Condition> conditionsDGTPROVIN = new List<Condition>();
            conditionsDGTPROVIN.Add(new Condition(string.Concat(TipoTablaBD.DGTINMUEB, ".", "INMCODPRO"),
                                                        string.Concat(TipoTablaBD.INTPROVIN, ".", "PROCODIGO")));
            // Starts from DGTINMUEB, which the relation added just before brings in, and matches
            // INMCODPRO to INTPROVIN.PROCODIGO.
            Relation _DGTPROVIN = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTPROVIN, RelationType.Inner, conditionsDGTPROVIN);
            this.RelationList.Add(_DGTPROVIN);

            // INNER JOIN PROCEDENCIA
            List<Condition> conditionsDGTPROCED = new List<Condition>();
            conditionsDGTPROCED.Add(new Condition(string.Concat(TipoTablaBD.DGTINMUEB, ".", "INMCODPRC"),
                                                        string.Concat(TipoTablaBD.DGTPROCED, ".", "PROCODIGO")));
            // Also starts from DGTINMUEB and matches INMCODPRC to DGTPROCED.PROCODIGO. It supplies
            // the Procedencia name column.
            Relation _DGTPROCED = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.Inner, conditionsDGTPROCED);
            this.RelationList.Add(_DGTPROCED);
            #endregion
        }

        /// <summary>
        /// Declared after the constructor, but C# runs every field initializer before the
        /// constructor body, so these four fields exist just like the ones above it.
        /// </summary>
        Field _Cesion = new Field("LLACESION", DbType.Int16, TipoTablaBD.DGTINMLLA, "Cesión", false, false, false, true, false);

        [IsNumericValidator]
        [DataMember()]
        public Field Cesion
        {
            get { return _Cesion; }
            set { _Cesion = value; }
        }

        /// <summary>
        /// Built with four boolean arguments, the same form as FechaRecepcion and FechaTraspaso.
        /// </summary>
        Field _FechaCesion = new Field("LLAFECCES", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Cesión", false, false, false, false);

        [DataMember()]
        [DateFormatValidator]
        public Field FechaCesion
        {
            get { return _FechaCesion; }
            set { _FechaCesion = value; }
        }

        /// <summary>
        /// Carries a StringLengthValidator of 100.
        /// </summary>
        Field _Traspaso = new Field("LLATRASPA", DbType.String, TipoTablaBD.DGTINMLLA, "Traspaso", false, false, false, false, false);

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Traspaso
        {
            get { return _Traspaso; }
            set { _Traspaso = value; }
        }

        /// <summary>
        /// Like the other date properties, carries DateFormatValidator.
        /// </summary>
        Field _FechaTraspaso = new Field("LLAFECTRA", DbType.DateTime, TipoTablaBD.DGTINMLLA, "Fecha Traspaso", false, false, false, false);

        [DataMember()]
        [DateFormatValidator]
        public Field FechaTraspaso
        {
            get { return _FechaTraspaso; }
            set { _FechaTraspaso = value; }
        }
    }
}
