/*
 * Declares the columns and joins for zone–manager rows for the GenericModel layer. Each Field
 * names a column or SQL expression, its DbType, its table and a label; some also carry a search
 * type and a FilterOrder. Codes are stored in DGTINMZOG, while descriptive columns come from
 * employee, province, supplier, service-group, service, origin and island tables through left-join
 * relations that the constructor adds to RelationList. Aliases such as PROVINCIA, PROCEDENCIA and
 * NOMBRECOMPLETO line up with the column tags on EntZonaGestorModel, and Gestor is derived on read
 * from TipoGestor, Proveedor and UsuarioGestor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic;
using Generic.ModeledBusiness;
using Generic.Vigilante;
using Shared.Tipos;
using Generic.Validation;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntZonaGestorRequest : GenericModel
    {
        /// <summary>
        /// Column ZOGCODIGO of DGTINMZOG; unlike every other field here, all four flag arguments
        /// are true.
        /// </summary>
        private Field _Codigo = new Field("ZOGCODIGO", DbType.Int32, TipoTablaBD.DGTINMZOG, "Código", true, true, true, true);

        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Province code, required and limited by StringLengthValidator(2). Apart from Codigo, it
        /// is the one DGTINMZOG field whose fourth flag is true. Its FilterOrder 3 sits between
        /// origin (1) and service group (2) on one side and manager (4), supplier (5) and island
        /// (6) on the other.
        /// </summary>
        private Field _CodigoProvincia = new Field("ZOGCODPRO", DbType.String, TipoTablaBD.DGTINMZOG, "Código Provincia", false, false, false, true, null, TipoBusqueda.Provincia) { FilterOrder = 3 };

        [RequiredFieldValidator]
        [StringLengthValidator(2)]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Manager type, required and numeric, with no search type or FilterOrder; it decides which
        /// name Gestor returns.
        /// </summary>
        private Field _TipoGestor = new Field("ZOGTIPGES", DbType.Int32, TipoTablaBD.DGTINMZOG, "Tipo Gestor");

        [RequiredFieldValidator]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }

        /// <summary>
        /// Manager employee code; the constructor joins it to INTEMPLEA.EMLCODUSU, which supplies
        /// UsuarioGestor. It carries IsNumericValidator but, unlike TipoGestor, no
        /// RequiredFieldValidator.
        /// </summary>
        private Field _CodigoGestor = new Field("ZOGCODGES", DbType.Int32, TipoTablaBD.DGTINMZOG, "Código Gestor", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario) { FilterOrder = 4 };

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoGestor
        {
            get { return _CodigoGestor; }
            set { _CodigoGestor = value; }
        }

        /// <summary>
        /// Supplier code, joined to INTPROVEE.PRVCODIGO to bring in PRVNOMBRE for Proveedor; like
        /// CodigoGestor it is numeric but not marked required.
        /// </summary>
        private Field _CodigoProveedor = new Field("ZOGCODPRV", DbType.Int32, TipoTablaBD.DGTINMZOG, "Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor) { FilterOrder = 5 };

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// Service-group code, both required and numeric; Servicio and both origin fields are
        /// reached through it via DGTINMGSP.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("ZOGCODGSP", DbType.Int32, TipoTablaBD.DGTINMZOG, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia) { FilterOrder = 2 };

        [IsNumericValidator]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        /// <summary>
        /// Island code, joined to DGTISLAS.ISLCODIGO to supply NombreIsla.
        /// </summary>
        private Field _CodigoIsla = new Field("ZOGCODISL", DbType.Int32, TipoTablaBD.DGTINMZOG, "Código Isla", false, false, false, false, null, TipoBusqueda.Isla) { FilterOrder = 6 };

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoIsla
        {
            get { return _CodigoIsla; }
            set { _CodigoIsla = value; }
        }

        /// <summary>
        /// Built with the short Field constructor; the getter below overwrites its Value whenever
        /// TipoGestor matches a known member.
        /// </summary>
        private Field _Gestor = new Field("IPEGESTOR", DbType.String, "", "Gestor");

        /// <summary>
        /// si el tipo gestor es proveedor, sera el nombre del proveedor.
        /// si el tipo gestor es delegación, sera el nombre del usuario gestor "EMLNOMBRE + ' ' + EMLAPELLI AS NOMBRECOMPLETO".
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Gestor
        {
            // Works on the Fields' Value and compares TipoGestor as text. An Int32 value and a
            // string of the same digits give the same ToString text, so either one matches, while
            // text with spaces or leading zeros does not. A null Field, a null Value or an empty
            // string skips the mapping and returns _Gestor unchanged.
            get
            {
                if (this._TipoGestor != null && this._TipoGestor.Value != null && this._TipoGestor.Value.ToString().Length > 0)
                {
                    if (this._TipoGestor.Value.ToString() == ((int)Shared.Tipos.Inmuebles.TipoGestor.Proveedor).ToString())
                    {
                        // Only the Value is copied; the returned object is still the _Gestor
                        // Field, so its column name and label stay those of IPEGESTOR.
                        this._Gestor.Value = this._Proveedor.Value;

                        return this._Gestor;
                    }

                    if (this._TipoGestor.Value.ToString() == ((int)Shared.Tipos.Inmuebles.TipoGestor.Delegacion).ToString())
                    {
                        this._Gestor.Value = this._UsuarioGestor.Value;

                        return this._Gestor;
                    }

                    // A TipoGestor that matches neither member leaves whatever Value _Gestor
                    // already held.
                    return this._Gestor;
                }

                return this._Gestor;
            }
            set { this._Gestor = value; }
        }

        /// <summary>
        /// Qualified with DGTPROCED and aliased because both DGTPROCED and INTPROVIN have PRONOMBRE
        /// and PROCODIGO columns. The aliases PROCEDENCIA and CODIGOPROCEDENCIA match the tags on
        /// EntZonaGestorModel.
        /// </summary>
        private Field _Procedencia = new Field("DGTPROCED.PRONOMBRE AS PROCEDENCIA", DbType.String, TipoTablaBD.DGTINMGSP, "Nombre Procedencia");

        [System.Runtime.Serialization.DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// FilterOrder 1 is the lowest of the six filter fields; this field uses the
        /// ProcedenciaInmueble search type.
        /// </summary>
        private Field _CodigoProcedencia = new Field("DGTPROCED.PROCODIGO AS CODIGOPROCEDENCIA", DbType.String, TipoTablaBD.DGTINMGSP, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };

        [System.Runtime.Serialization.DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMGSP, "Nombre Servicio");

        [System.Runtime.Serialization.DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Qualified as INTPROVIN.PRONOMBRE so it stays distinct from DGTPROCED.PRONOMBRE, and
        /// aliased PROVINCIA for the model's Provincia tag.
        /// </summary>
        private Field _Provincia = new Field("INTPROVIN.PRONOMBRE AS PROVINCIA", DbType.String, TipoTablaBD.INTPROVIN, "Nombre Provincia");

        [System.Runtime.Serialization.DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private Field _NombreIsla = new Field("ISLNOMBRE", DbType.String, TipoTablaBD.DGTISLAS, "Nombre Isla");

        [System.Runtime.Serialization.DataMember]
        public Field NombreIsla
        {
            get { return _NombreIsla; }
            set { _NombreIsla = value; }
        }

        private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Nombre Proveedor");

        [System.Runtime.Serialization.DataMember]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        /// <summary>
        /// SQL expression that joins first name, one space and surname into a single NOMBRECOMPLETO
        /// column, which Gestor reuses for delegation managers.
        /// </summary>
        private Field _UsuarioGestor = new Field("EMLNOMBRE + ' ' + EMLAPELLI AS NOMBRECOMPLETO", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Gestor");

        [System.Runtime.Serialization.DataMember]
        public Field UsuarioGestor
        {
            get { return _UsuarioGestor; }
            set { _UsuarioGestor = value; }
        }

        /// <summary>
        /// Registers seven left-join relations outward from DGTINMZOG. Because they are left joins,
        /// a zone row with no matching employee, supplier, island or service group still comes
        /// back, with those joined columns null. Each condition string is the enum name, a dot and
        /// the column; for example, TipoTablaBD.DGTINMZOG + "." + "ZOGCODGES" gives
        /// DGTINMZOG.ZOGCODGES.
        /// </summary>
        public EntZonaGestorRequest()
	    {
            //CONDICIONES RELACIONES

            List<Condition> conditionGestor = new List<Condition>();
            conditionGestor.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOG + "." + "ZOGCODGES", Shared.Tipos.TipoTablaBD.INTEMPLEA + "." + "EMLCODUSU"));
            Relation relationGestor = new Relation(TipoTablaBD.DGTINMZOG, TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, conditionGestor);
            this.RelationList.Add(relationGestor);

            List<Condition> conditionProvincia = new List<Condition>();
            conditionProvincia.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOG + "." + "ZOGCODPRO", Shared.Tipos.TipoTablaBD.INTPROVIN + "." + "PROCODIGO"));
            Relation relationProvincia = new Relation(TipoTablaBD.DGTINMZOG, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, conditionProvincia);
            this.RelationList.Add(relationProvincia);

            List<Condition> conditionProveedor = new List<Condition>();
            conditionProveedor.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOG + "." + "ZOGCODPRV", Shared.Tipos.TipoTablaBD.INTPROVEE + "." + "PRVCODIGO"));
            Relation relationProveedor = new Relation(TipoTablaBD.DGTINMZOG, TipoTablaBD.INTPROVEE, RelationType.LeftJoin, conditionProveedor);
            this.RelationList.Add(relationProveedor);

            // Service-group join; the service and origin relations that follow start from
            // DGTINMGSP rather than DGTINMZOG, so they depend on this one.
            List<Condition> conditionGSP = new List<Condition>();
            conditionGSP.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOG + "." + "ZOGCODGSP", Shared.Tipos.TipoTablaBD.DGTINMGSP + "." + "GSPCODIGO"));
            Relation relationGSP = new Relation(TipoTablaBD.DGTINMZOG, TipoTablaBD.DGTINMGSP, RelationType.LeftJoin, conditionGSP);
            this.RelationList.Add(relationGSP);

            List<Condition> conditionSer = new List<Condition>();
            conditionSer.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMGSP + "." + "GSPCODSER", Shared.Tipos.TipoTablaBD.DGTINMSER + "." + "SERCODIGO"));
            Relation relationSer = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, conditionSer);
            this.RelationList.Add(relationSer);

            List<Condition> conditionPro = new List<Condition>();
            // Matches on PROCODIGO just like the province relation, which is why both origin
            // fields are table-qualified.
            conditionPro.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMGSP + "." + "GSPCODPRO", Shared.Tipos.TipoTablaBD.DGTPROCED + "." + "PROCODIGO"));
            Relation relationPro = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, conditionPro);
            this.RelationList.Add(relationPro);

            List<Condition> conditionIsla = new List<Condition>();
            conditionIsla.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOG + "." + "ZOGCODISL", Shared.Tipos.TipoTablaBD.DGTISLAS + "." + "ISLCODIGO"));
            Relation relationIsla = new Relation(TipoTablaBD.DGTINMZOG, TipoTablaBD.DGTISLAS, RelationType.LeftJoin, conditionIsla);
            this.RelationList.Add(relationIsla);
        }
    }
}
