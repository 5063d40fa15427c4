/*
 * Describes a penalty record for a gestión as a set of Field column definitions plus the joins
 * needed to read them. Each private field binds one column, or a SQL expression, to a TipoTablaBD
 * table, and the constructor builds the relation list. That list links the penalty table to the
 * gestión, property, service, provenance, penalty-type, delegation, client and municipality
 * tables. Properties expose each Field through DataMember, and validation attributes on some of
 * them mark required, numeric, date and length checks. The Field objects carry both the row values
 * and the filter metadata, so the same instance serves as request, result and filter definition.
 */
using Generic.ModeledBusiness;
namespace Shared.BusinessLogic.Inmuebles
{
    #region Using

    using Generic.Validation;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Shared.Tipos;
    using Shared.Tipos.Inmuebles;

    #endregion

    /// <summary>
    /// Only the properties carry DataMember, so data-contract serialization sends the Field objects
    /// through them rather than through the private backing fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPenalizacionGestionRequest : GenericModel
    {
        /// <summary>
        /// The only field built with its first four flags true, unlike every other field here,
        /// which marks it apart as the penalty's own code column.
        /// </summary>
        private Field _Codigo = new Field("GPNCODIGO", DbType.Int32, TipoTablaBD.DGTINMGPN, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("GPNCODGIN", DbType.Int32, TipoTablaBD.DGTINMGPN, "Código Gestión", false, false, false, true, false, false);
        /// <summary>
        /// FilterOrder is set only on the fields meant to act as filters, with values running from
        /// 1 (CodigoProcedencia) to 7 (Factura); fields without it keep whatever default Field
        /// assigns.
        /// </summary>
        private Field _CodigoTipoPenalizacion = new Field("GPNCODTPN", DbType.Int32, TipoTablaBD.DGTINMGPN, "Código Tipo Penalización", false, false, false, true, null, TipoBusqueda.TipoPenalizacion) { FilterOrder = 4 };
        private Field _Fecha = new Field("GPNFECPEN", DbType.DateTime, TipoTablaBD.DGTINMGPN, "Fecha", false, false, false, false, false, true) { FilterOrder = 5 };
        /// <summary>
        /// Importe, Descripcion, TipoPenalizacion and the other fields built with only four
        /// arguments rely on the Field constructor's defaults for all the flags the longer calls
        /// pass explicitly.
        /// </summary>
        private Field _Importe = new Field("GPNIMPORT", DbType.Decimal, TipoTablaBD.DGTINMGPN, "Importe");
        private Field _ACargode = new Field("GPNACARGO", DbType.Int32, TipoTablaBD.DGTINMGPN, "A Cargo de", false, false, false, true, typeof(TipoACargo), null) { FilterOrder = 6 };
        private Field _Descripcion = new Field("GPNDESCRI", DbType.String, TipoTablaBD.DGTINMGPN, "Descripción");
        private Field _Facturable = new Field("GPNFACTUR", DbType.Int16, TipoTablaBD.DGTINMGPN, "Facturable", false, false, false, false, false);
        private Field _Factura = new Field("GPNNUMFAC", DbType.String, TipoTablaBD.DGTINMGPN, "Factura", false, false, false, false, false, true) { FilterOrder = 7 };
        private Field _FechaFactura = new Field("GPNFECFAC", DbType.DateTime, TipoTablaBD.DGTINMGPN, "Fecha Factura", false, false, false, false, false, true);
        /// <summary>
        /// From here on, several fields belong to DGTINMGES, DGTINMUEB, DGTINMTPN and other tables,
        /// not to DGTINMGPN, so they only resolve through the relations added in the constructor.
        /// </summary>
        private Field _ReferenciaBanco = new Field("INGREFBAN", DbType.String, TipoTablaBD.DGTINMGES, "Referencia Banco", false, false, false, false) { FilterOrder = 3 };
        private Field _TipoPenalizacion = new Field("TPNNOMBRE", DbType.String, TipoTablaBD.DGTINMTPN, "Tipo Penalización");
        private Field _CodigoProcedencia = new Field("INMCODPRC", DbType.String, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        /// <summary>
        /// Built as a qualified expression with its own alias, so the provenance name comes out as
        /// the PRONOMBRE column with no ambiguity against other joined tables.
        /// </summary>
        private Field _Procedencia = new Field(String.Format("{0}.{1} AS PRONOMBRE", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia) { FilterOrder = 2 };
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio");
        /// <summary>
        /// The text comes from EntInmuebleRequest's shared SQL builder, given the property and
        /// municipality tables, and is aliased DESCRIPCIONINMUEBLE; it is tagged with INTMUNICI,
        /// which is reached only through the left join at the end of the constructor.
        /// </summary>
        private Field _Inmueble = new Field(EntInmuebleRequest.GetSQL_InmuebleSinProvincia(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI) + " AS DESCRIPCIONINMUEBLE", DbType.String, TipoTablaBD.INTMUNICI, "Descripción inmueble");
        private Field _CodigoInmueble = new Field("INGCODINM", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Inmueble", false, false, false, false, null, TipoBusqueda.InmuebleV2);
        private Field _Activo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false) { FilterOrder = 4 };
        private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación");
        private Field _CodigoCliente = new Field("INGCODCLI", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Cliente");
        /// <summary>
        /// Uses the literal alias DGTPERSON3 rather than the table name, so it matches the aliased
        /// client join; renaming the alias in one place without the other leaves this column
        /// pointing at nothing.
        /// </summary>
        private Field _Cliente = new Field("DGTPERSON3.PERNOMBRE AS CLIENTE", DbType.String, TipoTablaBD.DGTPERSON, "Cliente");
        /// <summary>
        /// Adds nine relations in a fixed order, and each relation's first table is either
        /// DGTINMGPN or a table brought in by an earlier relation. For example, DGTINMSER is
        /// reached through DGTINMGSP, which is added just before it.
        /// </summary>
        public EntPenalizacionGestionRequest()
            : base()
        {
            #region Gestion
            List<Condition> Condiciones1 = new List<Condition>();
            Condiciones1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGPN, "GPNCODGIN"),
                                            String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODIGO")
                                           ));
            // Root join: each penalty row is matched to its gestión by GPNCODGIN = INGCODIGO, and
            // every other table hangs off this pair.
            Relation Relation1 = new Relation(TipoTablaBD.DGTINMGPN, TipoTablaBD.DGTINMGES, RelationType.Inner, Condiciones1);
            this.RelationList.Add(Relation1);
            #endregion
            #region inmueble
            List<Condition> Condiciones2 = new List<Condition>();
            Condiciones2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODINM"),
                                            String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIGO")
                                           ));
            // Property join through the gestión's INGCODINM; CodigoProcedencia, Activo and the
            // municipality join all depend on it.
            Relation Relation2 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMUEB, RelationType.Inner, Condiciones2);
            this.RelationList.Add(Relation2);
            #endregion
            #region GrupoServicios
            List<Condition> Condiciones3 = new List<Condition>();
            Condiciones3.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODGSP"),
                                            String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            // Service group and then service (next relation) form a two-step chain: DGTINMGES to
            // DGTINMGSP by INGCODGSP, then DGTINMGSP to DGTINMSER by GSPCODSER, which supplies
            // SERDESCRI.
            Relation Relation3 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMGSP, RelationType.Inner, Condiciones3);
            this.RelationList.Add(Relation3);
            #endregion
            #region Servicio
            List<Condition> Condiciones4 = new List<Condition>();
            Condiciones4.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"),
                                            String.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation Relation4 = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.Inner, Condiciones4);
            this.RelationList.Add(Relation4);
            #endregion
            #region Procedencia
            List<Condition> Condiciones5 = new List<Condition>();
            Condiciones5.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRC"),
                                            String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            // Provenance is reached from the property, not from the gestión, through INMCODPRC.
            Relation Relation5 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.Inner, Condiciones5);
            this.RelationList.Add(Relation5);
            #endregion
            #region TipoPenalización
            List<Condition> Condiciones6 = new List<Condition>();
            Condiciones6.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGPN, "GPNCODTPN"),
                                            String.Format("{0}.{1}", TipoTablaBD.DGTINMTPN, "TPNCODIGO")));
            // Joins from the penalty table itself, so the penalty-type name resolves from
            // GPNCODTPN.
            Relation Relation6 = new Relation(TipoTablaBD.DGTINMGPN, TipoTablaBD.DGTINMTPN, RelationType.Inner, Condiciones6);
            this.RelationList.Add(Relation6);
            #endregion
            #region Delegación
            List<Condition> Condiciones7 = new List<Condition>();
            Condiciones7.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODDEL"),
                                            String.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            // Like the other joins except the municipality one, this is inner, so a row whose
            // gestión has no matching delegation or client does not come back.
            Relation Relation7 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.INTDELEGA, RelationType.Inner, Condiciones7);
            this.RelationList.Add(Relation7);
            #endregion
            #region Cliente
            List<Condition> Condiciones8 = new List<Condition>();
            Condiciones8.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODCLI"),
                                            String.Format("{0}.{1}", "DGTPERSON3", "PERCODIGO")));
            // The person table is joined under the alias DGTPERSON3, built here by appending the
            // alias to the table name; the condition on the previous lines and the Cliente
            // expression use the same literal alias.
            Relation Relation8 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTPERSON + " DGTPERSON3", RelationType.Inner, Condiciones8);
            this.RelationList.Add(Relation8);
            #endregion
            #region Municipio
            // Supplies MUNNOMBRE to the Inmueble description; left join, as the municipality is optional.
            List<Condition> Condiciones9 = new List<Condition>();
            Condiciones9.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODMUN"),
                                            String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation Relation9 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, Condiciones9);
            this.RelationList.Add(Relation9);
            #endregion
        }
        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            // The setters swap in a different Field object, so a caller that assigns one here also
            // replaces the column name, table, caption and FilterOrder set up in the field
            // initializers.
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Required because the gestión code is the key of the root join to DGTINMGES.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        /// <summary>
        /// Validates only the date format, with no required check, so an empty Fecha passes this
        /// validator.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { this._Fecha = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { this._Importe = value; }
        }

        /// <summary>
        /// ACargode is the only field checked as both required and numeric.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field ACargode
        {
            get { return _ACargode; }
            set { this._ACargode = value; }
        }

        /// <summary>
        /// Caps the description at 500 characters; the other text fields here carry no length
        /// validator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { this._Descripcion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoTipoPenalizacion
        {
            get { return _CodigoTipoPenalizacion; }
            set { this._CodigoTipoPenalizacion = value; }
        }

        [DataMember]
        public Field TipoPenalizacion
        {
            get { return _TipoPenalizacion; }
            set { this._TipoPenalizacion = value; }
        }

        /// <summary>
        /// Facturable is both required and numeric, as is ACargode.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Facturable
        {
            get { return _Facturable; }
            set { this._Facturable = value; }
        }

        [DataMember]
        public Field Factura
        {
            get { return _Factura; }
            set { this._Factura = value; }
        }

        [DataMember]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { this._FechaFactura = value; }
        }

        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [DataMember]
        public Field Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        [DataMember]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return this._CodigoGrupoServicioProcedencia; }
            set { this._CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        public Field Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        [DataMember]
        public Field ReferenciaBanco
        {
            get { return this._ReferenciaBanco; }
            set { this._ReferenciaBanco = value; }
        }

        [DataMember]
        public Field Inmueble
        {
            get { return this._Inmueble; }
            set { this._Inmueble = value; }
        }

        [DataMember]
        public Field CodigoInmueble
        {
            get { return this._CodigoInmueble; }
            set { this._CodigoInmueble = value; }
        }

        [DataMember]
        public Field Activo
        {
            get { return this._Activo; }
            set { this._Activo = value; }
        }

        [DataMember]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

        /// <summary>
        /// Checked as numeric but not required, unlike the other join keys such as CodigoGestion.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoCliente
        {
            get { return _CodigoCliente; }
            set { this._CodigoCliente = value; }
        }

        [DataMember]
        public Field Cliente
        {
            // Returns the DGTPERSON3-aliased client name field described at its declaration.
            get { return this._Cliente; }
            set { this._Cliente = value; }
        }
        #endregion
    }
}
