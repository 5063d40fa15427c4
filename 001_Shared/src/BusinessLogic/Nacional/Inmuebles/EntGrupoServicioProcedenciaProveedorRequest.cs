using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    #region EntGrupoServicioProcedenciaProveedorRequest
    /// <summary>
    /// Query and validation model for DGTINMSPP, with the lookup columns of five joined tables.
    /// Each Field names its column, its DbType and its owning table, and the validators on the
    /// properties run against Field values.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoServicioProcedenciaProveedorRequest : GenericModel
    {
        #region Declarations

        /// <summary>
        /// Only this field passes true in its first flags. Positionally these mark it as the key,
        /// so SPPCODIGO must stay the only field declared that way.
        /// </summary>
        private Field _Codigo = new Field("SPPCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Código", true, true, true, true, false, false);
        private Field _CodigoGrupoServicioProcedencia = new Field("SPPCODGSP", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Código Grupo Servicio Procedencia", false, false, false, true);
        private Field _Tarifa = new Field("SPPTARIFA", System.Data.DbType.Decimal, TipoTablaBD.DGTINMSPP, "Tarifa", false, false, false, false);
        private Field _CodigoProvincia = new Field("SPPCODPRO", System.Data.DbType.String, TipoTablaBD.DGTINMSPP, "Código Provincia", false, false, false, false);
        private Field _CodigoProveedor = new Field("SPPCODPRV", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Código Proveedor", false, false, false, false);
        /// <summary>
        /// Bound to the TipoGestor enum type, so stored values are that enum's numbers. The Gestor
        /// getter compares against them.
        /// </summary>
        private Field _TipoGestor = new Field("SPPTIPGES", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Tipo Gestor", false, false, false, true, typeof(Shared.Tipos.Inmuebles.TipoGestor), (Enum)null);
        private Field _CodigoDelegacion = new Field("SPPCODDEL", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Código Delegación", false, false, false, false);
        /// <summary>
        /// Declared Int16 while the flat model holds an int. Values must fit a short.
        /// </summary>
        private Field _NoAvisarGestor = new Field("SPPNOAVIS", System.Data.DbType.Int16, TipoTablaBD.DGTINMSPP, "No Avisar Gestor", false, false, false, true, false, false);
        private Field _TarifaUrgente = new Field("SPPTARURG", System.Data.DbType.Decimal, TipoTablaBD.DGTINMSPP, "Tarifa Urgente", false, false, false, true, false, false);
        private Field _PlazoServicio = new Field("SPPPLSERV", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Plazo", false, false, false, true, false, false);
        private Field _PlazoServicioUrgente = new Field("SPPPLAURG", System.Data.DbType.Int32, TipoTablaBD.DGTINMSPP, "Plazo Urgente", false, false, false, true, false, false);
        private Field _Email = new Field("SPP_EMAIL", System.Data.DbType.String, TipoTablaBD.DGTINMSPP, "Email", false, false, false, false, false, false);

        private Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _Proveedor = new Field("PRVNOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        /// <summary>
        /// Carries TipoBusqueda.ProcedenciaInmueble, which links the origin code to that search
        /// type.
        /// </summary>
        private Field _CodigoProcedencia = new Field("GSPCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Procedencia", false, false, false, true, (Type)null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Servicio = new Field("SERDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        private Field _FechaBajaGrupoServicioProcedencia = new Field("GSPFECBAJ", System.Data.DbType.DateTime, TipoTablaBD.DGTINMGSP, "Fecha Baja", false, false, false, false, false, false);
        private Field _CodigoServicio = new Field("GSPCODSER", System.Data.DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Servicio", false, false, false, false, false, false);
        private Field _Delegacion = new Field("DELNOMBRE", System.Data.DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false, false);
        private Field _Grupo = new Field("GSEDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMGSE, "Grupo", false, false, false, false, false, false);
        private Field _Referencia = new Field("GSPNUMREF", System.Data.DbType.String, TipoTablaBD.DGTINMGSP, "Referencia", false, false, false, false, false, false);
        private Field _TarifaDC = new Field("GSPINGRES", System.Data.DbType.Decimal, TipoTablaBD.DGTINMGSP, "Tarifa DC", false, false, false, false);
        /// <summary>
        /// These three pass "" instead of a TipoTablaBD table, so they are not qualified by a table
        /// the way the others are.
        /// </summary>
        private Field _Gestor = new Field("SPPGESTOR", System.Data.DbType.String, "", "Gestor", false, false, false, false, false, false);
        private Field _CodigoUsuario = new Field("USUID", System.Data.DbType.Int32, "", "Código Usuario", false, false, false, false, false, false);
        /// <summary>
        /// Column "Usuario" must appear under exactly this name in the result.
        /// </summary>
        private Field _Usuario = new Field("Usuario", System.Data.DbType.String, "", "Usuario", false, false, false, false, false, false);
        #endregion

        #region Contructors

        /// <summary>
        /// Adds every join in the constructor, so each instance brings its full list of joins to
        /// each query.
        /// </summary>
        public EntGrupoServicioProcedenciaProveedorRequest()
            : base()
        {
            // All joins except supplier and branch are INNER JOIN. A DGTINMSPP row without a
            // matching province, group-origin, service or group is dropped from results, not
            // returned with blank names.
            this.RelationList.Add(new Relation(TipoTablaBD.DGTINMSPP, TipoTablaBD.INTPROVIN, RelationType.INNER_JOIN, new List<Condition> { new Condition(TipoTablaBD.DGTINMSPP + "." + "SPPCODPRO", TipoTablaBD.INTPROVIN + "." + "PROCODIGO") }));
            this.RelationList.Add(new Relation(TipoTablaBD.DGTINMSPP, TipoTablaBD.INTPROVEE, RelationType.LEFT_JOIN, new List<Condition> { new Condition(TipoTablaBD.DGTINMSPP + "." + "SPPCODPRV", TipoTablaBD.INTPROVEE + "." + "PRVCODIGO") }));
            // DGTINMSPP reaches DGTINMSER and DGTINMGSE only through DGTINMGSP. The next joins
            // start from DGTINMGSP, so this one must come first.
            this.RelationList.Add(new Relation(TipoTablaBD.DGTINMSPP, TipoTablaBD.DGTINMGSP, RelationType.INNER_JOIN, new List<Condition> { new Condition(TipoTablaBD.DGTINMSPP + "." + "SPPCODGSP", TipoTablaBD.DGTINMGSP + "." + "GSPCODIGO") }));
            this.RelationList.Add(new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.INNER_JOIN, new List<Condition> { new Condition(TipoTablaBD.DGTINMGSP + "." + "GSPCODSER", TipoTablaBD.DGTINMSER + "." + "SERCODIGO") }));
            // The branch join is a left join, so a row with no matching branch is kept with a
            // blank branch name.
            this.RelationList.Add(new Relation(TipoTablaBD.DGTINMSPP, TipoTablaBD.INTDELEGA, RelationType.LEFT_JOIN, new List<Condition> { new Condition(TipoTablaBD.DGTINMSPP + "." + "SPPCODDEL", TipoTablaBD.INTDELEGA + "." + "DELCODIGO") }));
            this.RelationList.Add(new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMGSE, RelationType.INNER_JOIN, new List<Condition> { new Condition(TipoTablaBD.DGTINMGSP + "." + "GSPCODGRU", TipoTablaBD.DGTINMGSE + "." + "GSECODIGO") }));
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Mapeo del campo 'SPPCODIGO' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODGSP' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator(), IsNumericValidator()]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set
            {
                _CodigoGrupoServicioProcedencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODPRO' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set
            {
                _CodigoProvincia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPTIPGES' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator(), IsNumericValidator()]
        public Field TipoGestor
        {
            get { return _TipoGestor; }
            set
            {
                _TipoGestor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODPRV' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set
            {
                _CodigoProveedor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPNUMREF' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field Referencia
        {
            get { return _Referencia; }
            set
            {
                _Referencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'PRVNOMBRE' de la tabla 'INTPROVEE'.
        /// </summary>
        [DataMember]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set
            {
                _Proveedor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSEDESCRI' de la tabla 'DGTINMGSE'.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Grupo
        {
            get { return _Grupo; }
            set
            {
                _Grupo = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SERDESCRI' de la tabla 'DGTINMSER'.
        /// </summary>
        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set
            {
                _Servicio = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPCODPRO' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPFECBAJ' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        [DateFormatValidator()]
        public Field FechaBajaGrupoServicioProcedencia
        {
            get { return _FechaBajaGrupoServicioProcedencia; }
            set
            {
                _FechaBajaGrupoServicioProcedencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPCODSER' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set
            {
                _CodigoServicio = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODDEL' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set
            {
                _CodigoDelegacion = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'DELNOMBRE' de la tabla 'INTDELEGA'.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set
            {
                _Delegacion = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPNOAVIS' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator(), IsNumericValidator()]
        public Field NoAvisarGestor
        {
            get { return _NoAvisarGestor; }
            set
            {
                _NoAvisarGestor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPGESTOR' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        public Field Gestor
        {
            // Getter with a side effect: each read overwrites _Gestor.Value with the supplier or
            // branch name according to TipoGestor, and any value set earlier is lost. With no
            // TipoGestor, or an unmatched one, the stored value is returned unchanged.
            get
            {
                if (_TipoGestor != null && _TipoGestor.Value != null && _TipoGestor.Value.ToString().Length > 0)
                {
                    // The comparison is on text: the enum value's GetHashCode, which for an enum
                    // is its underlying number, is turned to a string and compared with the string
                    // form of the field. The field must therefore hold the plain number, for
                    // example "1", not the enum name.
                    if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Proveedor.GetHashCode().ToString())
                    {
                        // The same Field instance is returned and changed, so whoever holds
                        // _Gestor sees the new value.
                        _Gestor.Value = _Proveedor.Value;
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
                else
                    return _Gestor;
            }
            set
            {
                _Gestor = value;
            }
        }
        /// <summary>
        /// Mapeo del campo 'PRONOMBRE' de la tabla 'INTPROVIN'.
        /// </summary>
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPINGRES' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field TarifaDC
        {
            get { return _TarifaDC; }
            set { _TarifaDC = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPPTARIFA' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field Tarifa
        {
            get { return _Tarifa; }
            set
            {
                _Tarifa = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPTARURG' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field TarifaUrgente
        {
            get { return _TarifaUrgente; }
            set { _TarifaUrgente = value; }
        }

        /// <summary>
        /// Mapeo del campo 'USUID' de la tabla 'GRLUSUARI'.
        /// </summary>
        [DataMember]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set
            {
                _CodigoUsuario = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'Usuario' de la tabla 'GRLUSUARI'.
        /// </summary>
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set
            {
                _Usuario = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPPLSERV' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field PlazoServicio
        {
            get { return _PlazoServicio; }
            set { _PlazoServicio = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPPPLAURG' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field PlazoServicioUrgente
        {
            get { return _PlazoServicioUrgente; }
            set { _PlazoServicioUrgente = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPP_EMAIL' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [StringLengthValidator(255)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        #endregion
    }
    #endregion
}
