/*
 * Models a request on tariff codes as Field descriptors over the CodigoTarifa table, plus name
 * columns from seven lookup tables and four child lists. The constructor adds one join per lookup
 * table to RelationList, each equating a CodigoTarifa foreign key column with that table's Id. The
 * Nombre fields further down select from those joined tables, so each name field depends on its
 * relation being present. Required lookups (payment type, fiscal type, country) use INNER joins
 * and optional ones use LEFT joins. The validity dates are also exposed through IVigenciaRequest,
 * which returns the same properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Exceptions;
using Generic.BusinessLogic.Data.DatabaseOperations;
using Generic.Validation;
using Generic.Interfaces;
using Shared.Tipos;
using Shared.BusinessLogic.Sylatro.Global;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Each column property pairs a private Field with validation attributes. The Field holds a
    /// table-qualified column expression, a DbType, the owning table and a display label. A
    /// RequiredFieldValidator marks columns that must be filled, and its absence marks the optional
    /// ones.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntCodigoTarifaRequest : GenericModel, IVigenciaRequest

    {
        /// <summary>
        /// Primary key. Unlike the foreign keys that are required, it has no
        /// RequiredFieldValidator, so only the numeric check is declared on it.
        /// </summary>
        private Field _Id = new Field("CodigoTarifa.Id", DbType.Int32, TipoTablaBD.CodigoTarifa, "Id", true, true, true, true, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Id { get { return this._Id; } set { this._Id = value; } }

        /// <summary>
        /// Required foreign key to the payment type lookup, tagged with
        /// TipoBusqueda.SkyNetTipoPagoTerceros. It is INNER-joined in the constructor, so a row
        /// whose value matches no TipoPagoTerceros Id is left out of query results.
        /// </summary>
        private Field _IdTipoPagoTercero = new Field("CodigoTarifa.IdTipoPagoTercero", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código Tipo Pago Tercero", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetTipoPagoTerceros);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoPagoTercero { get { return this._IdTipoPagoTercero; } set { this._IdTipoPagoTercero = value; } }

        /// <summary>
        /// Optional subtype key, with no RequiredFieldValidator and a fourth Field flag of false
        /// where the payment type has true. A null value is accepted here.
        /// </summary>
        private Field _IdSubtipoPagoTercero = new Field("CodigoTarifa.IdSubtipoPagoTercero", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código Subtipo Pago Tercero", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkynetSubtipoPagoTerceros);
        [DataMember]
        [IsNumericValidator]
        public Field IdSubtipoPagoTercero { get { return this._IdSubtipoPagoTercero; } set { this._IdSubtipoPagoTercero = value; } }

        /// <summary>
        /// Required fiscal type key, INNER-joined like the payment type. Its subtype below follows
        /// the optional, LEFT-joined pattern.
        /// </summary>
        private Field _IdTipoFiscalidad = new Field("CodigoTarifa.IdTipoFiscalidad", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código Tipo Fiscalidad", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkynetTipoFiscalidad);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoFiscalidad { get { return this._IdTipoFiscalidad; } set { this._IdTipoFiscalidad = value; } }

        private Field _IdSubtipoFiscalidad = new Field("CodigoTarifa.IdSubtipoFiscalidad", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código Subtipo Fiscalidad", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkynetSubtipoFiscalidad);
        [DataMember]
        [IsNumericValidator]
        public Field IdSubtipoFiscalidad { get { return this._IdSubtipoFiscalidad; } set { this._IdSubtipoFiscalidad = value; } }

        /// <summary>
        /// Country is the only required and INNER-joined geographic key. For example, a row with
        /// IdPais set and both IdComunidadAutonoma and IdProvincia null still returns, with
        /// NombrePais filled and the region and province names null.
        /// </summary>
        private Field _IdPais = new Field("CodigoTarifa.IdPais", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código País", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetPais);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdPais { get { return this._IdPais; } set { this._IdPais = value; } }

        private Field _IdComunidadAutonoma = new Field("CodigoTarifa.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código Comunidad Autónoma", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkyNetComunidadAutonoma);
        [DataMember]
        [IsNumericValidator]
        public Field IdComunidadAutonoma { get { return this._IdComunidadAutonoma; } set { this._IdComunidadAutonoma = value; } }

        /// <summary>
        /// Province is optional and joined with LEFT in the constructor, so its declared
        /// optionality and the join type must be kept in mind together when changing either.
        /// </summary>
        private Field _IdProvincia = new Field("CodigoTarifa.IdProvincia", DbType.Int32, TipoTablaBD.CodigoTarifa, "Código Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkyNetProvincia);
        [DataMember]
        [IsNumericValidator]
        public Field IdProvincia { get { return this._IdProvincia; } set { this._IdProvincia = value; } }

        /// <summary>
        /// Start of validity, required and checked by DateFormatValidator. It is also returned by
        /// IVigenciaRequest.FechaVigenciaDesde at the end of the class.
        /// </summary>
        private Field _VigenciaDesde = new Field("CodigoTarifa.VigenciaDesde", DbType.DateTime, TipoTablaBD.CodigoTarifa, "Vigencia Desde", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field VigenciaDesde { get { return this._VigenciaDesde; } set { this._VigenciaDesde = value; } }

        /// <summary>
        /// End of validity has no required check, so a request may leave it empty. It is also
        /// returned by IVigenciaRequest.FechaVigenciaHasta.
        /// </summary>
        private Field _VigenciaHasta = new Field("CodigoTarifa.VigenciaHasta", DbType.DateTime, TipoTablaBD.CodigoTarifa, "Vigencia Hasta", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field VigenciaHasta { get { return this._VigenciaHasta; } set { this._VigenciaHasta = value; } }

        /// <summary>
        /// The code itself is capped at 10 characters, against 500 for Descripcion and 1000 for
        /// DescripcionAmpliada.
        /// </summary>
        private Field _CodigoTarifa = new Field("CodigoTarifa.CodigoTarifa", DbType.String, TipoTablaBD.CodigoTarifa, "Código Tarifa", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field CodigoTarifa { get { return this._CodigoTarifa; } set { this._CodigoTarifa = value; } }

        private Field _Descripcion = new Field("CodigoTarifa.Descripcion", DbType.String, TipoTablaBD.CodigoTarifa, "Descripción", false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(500)]
        public Field Descripcion { get { return this._Descripcion; } set { this._Descripcion = value; } }

        private Field _DescripcionAmpliada = new Field("CodigoTarifa.DescripcionAmpliada", DbType.String, TipoTablaBD.CodigoTarifa, "Descripción Ampliada", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(1000)]
        public Field DescripcionAmpliada { get { return this._DescripcionAmpliada; } set { this._DescripcionAmpliada = value; } }

        /// <summary>
        /// AplicacionEscalado is typed Int32, while the four columns after it are Int16. All five
        /// are required and numeric, so each must carry a value.
        /// </summary>
        private Field _AplicacionEscalado = new Field("CodigoTarifa.AplicacionEscalado", DbType.Int32, TipoTablaBD.CodigoTarifa, "Aplicación Escalado", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field AplicacionEscalado { get { return this._AplicacionEscalado; } set { this._AplicacionEscalado = value; } }

        private Field _BonificacionAcumulable = new Field("CodigoTarifa.BonificacionAcumulable", DbType.Int16, TipoTablaBD.CodigoTarifa, "Bonificación Acumulable", false, false, false, true, false, false);
        [DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field BonificacionAcumulable { get { return this._BonificacionAcumulable; } set { this._BonificacionAcumulable = value; } }

        private Field _NoMostrarWeb = new Field("CodigoTarifa.NoMostrarWeb", DbType.Int16, TipoTablaBD.CodigoTarifa, "No Mostrar Web", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field NoMostrarWeb { get { return this._NoMostrarWeb; } set { this._NoMostrarWeb = value; } }

        private Field _ReduccionExcesoCuota = new Field("CodigoTarifa.ReduccionExcesoCuota", DbType.Int16, TipoTablaBD.CodigoTarifa, "Reducción Exceso Cuota", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ReduccionExcesoCuota { get { return this._ReduccionExcesoCuota; } set { this._ReduccionExcesoCuota = value; } }

        private Field _MostrarEstimacionGastos = new Field("CodigoTarifa.MostrarEstimacionGastos", DbType.Int16, TipoTablaBD.CodigoTarifa, "Mostrar Estimacion Gastos", false, false, false, true, false, false);
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field MostrarEstimacionGastos { get { return this._MostrarEstimacionGastos; } set { this._MostrarEstimacionGastos = value; } }

        private Field _Orden = new Field("CodigoTarifa.Orden", DbType.Int32, TipoTablaBD.CodigoTarifa, "Orden", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Orden { get { return this._Orden; } set { this._Orden = value; } }

        /// <summary>
        /// Name fields select Nombre from a joined table under an alias, for example
        /// TipoPagoTercero.Nombre returned as NombreTipoPagoTercero. Their table argument is the
        /// lookup table rather than CodigoTarifa, and they carry no validators.
        /// </summary>
        private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre AS NombreTipoPagoTercero", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Pago Tercero", false, false, false, false, false, false);
        [DataMember]
        public Field TipoPagoTercero { get { return this._TipoPagoTercero; } set { this._TipoPagoTercero = value; } }

        private Field _SubtipoPagoTercero = new Field("SubtipoPagoTercero.Nombre AS NombreSubtipoPagoTercero", DbType.String, TipoTablaBD.SubtipoPagoTercero, "Nombre Subtipo Pago Tercero", false, false, false, false, false, false);
        [DataMember]
        public Field SubtipoPagoTercero { get { return this._SubtipoPagoTercero; } set { this._SubtipoPagoTercero = value; } }

        private Field _TipoFiscalidad = new Field("TipoFiscalidad.Nombre AS NombreTipoFiscalidad", DbType.String, TipoTablaBD.TipoFiscalidad, "Nombre Tipo Fiscalidad", false, false, false, false, false, false);
        [DataMember]
        public Field TipoFiscalidad { get { return this._TipoFiscalidad; } set { this._TipoFiscalidad = value; } }

        private Field _SubtipoFiscalidad = new Field("SubtipoFiscalidad.Nombre AS NombreSubtipoFiscalidad", DbType.String, TipoTablaBD.SubtipoFiscalidad, "Nombre Subtipo Fiscalidad", false, false, false, false, false, false);
        [DataMember]
        public Field SubtipoFiscalidad { get { return this._SubtipoFiscalidad; } set { this._SubtipoFiscalidad = value; } }

        private Field _Pais = new Field("Pais.Nombre AS NombrePais", DbType.String, TipoTablaBD.Pais, "Nombre País", false, false, false, false, false, false);
        [DataMember]
        public Field Pais { get { return this._Pais; } set { this._Pais = value; } }

        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS NombreComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Nombre Comunidad Autónoma", false, false, false, false, false, false);
        [DataMember]
        public Field ComunidadAutonoma { get { return this._ComunidadAutonoma; } set { this._ComunidadAutonoma = value; } }

        private Field _Provincia = new Field("Provincia.Nombre AS NombreProvincia", DbType.String, TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false, false, false);
        [DataMember]
        public Field Provincia { get { return this._Provincia; } set { this._Provincia = value; } }

        /// <summary>
        /// Vigente is the only column here given without a table prefix and with an empty table
        /// argument, and it carries the TipoSiNo enum type. None of the constructor's joins refers
        /// to it.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);
        [DataMember]
        public Field Vigente { get { return this._Vigente; } set { this._Vigente = value; } }

        /// <summary>
        /// Child collections start as empty lists, so a constructed request has them non-null
        /// unless a setter assigns null. DataContractSerializer runs neither constructors nor field
        /// initializers, so after deserialization a list the payload omits is null.
        /// </summary>
        private List<EntCodigoTarifaActoRequest> _Actos = new List<EntCodigoTarifaActoRequest>();
        [DataMember]
        public List<EntCodigoTarifaActoRequest> Actos { get { return this._Actos; } set { this._Actos = value; } }

        private List<EntCodigoTarifaEscaladoRequest> _Escalados = new List<EntCodigoTarifaEscaladoRequest>();
        [DataMember]
        public List<EntCodigoTarifaEscaladoRequest> Escalados { get { return this._Escalados; } set { this._Escalados = value; } }

        private List<EntCodigoTarifaRelacionadoRequest> _CodigosTarifaRelacionados = new List<EntCodigoTarifaRelacionadoRequest>();
        [DataMember]
        public List<EntCodigoTarifaRelacionadoRequest> CodigosTarifaRelacionados { get { return this._CodigosTarifaRelacionados; } set { this._CodigosTarifaRelacionados = value; } }

        private List<EntGrupoParametroPorCodigoTarifaRequest> _GrupoParametros = new List<EntGrupoParametroPorCodigoTarifaRequest>();
        [DataMember]
        public List<EntGrupoParametroPorCodigoTarifaRequest> GrupoParametros { get { return this._GrupoParametros; } set { this._GrupoParametros = value; } }

        /// <summary>
        /// Although nullable, IdActo starts at 0 rather than null. A caller that never sets it
        /// therefore sends 0, and a HasValue check on it returns true.
        /// </summary>
        private int? _IdActo = 0;
        [DataMember]
        public int? IdActo { get { return this._IdActo; } set { this._IdActo = value; } }

        /// <summary>
        /// Unlike the column properties, this is a plain bool rather than a Field, and it starts
        /// false.
        /// </summary>
        private bool _SoloCodigosTarifaPadre = false;

        [DataMember]
        public bool SoloCodigosTarifaPadre
        {
            get { return this._SoloCodigosTarifaPadre; }
            set { this._SoloCodigosTarifaPadre = value; }
        }

        /// <summary>
        /// Builds the join list for queries on CodigoTarifa. It creates seven relations, each with
        /// one Condition, and adds them to the base RelationList in this order: payment type,
        /// payment subtype, fiscal type, fiscal subtype, country, region, province.
        /// </summary>
        public EntCodigoTarifaRequest()
            : base()
        {
            // Both sides of a Condition are built with string.Concat as a TipoTablaBD value, a dot
            // and a column name. Here that is the CodigoTarifa foreign key on the left and the
            // lookup's Id on the right.
            List<Condition> TipoPagoTerceros_Condiciones = new List<Condition>();
            TipoPagoTerceros_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdTipoPagoTercero"),
                                 string.Concat(TipoTablaBD.TipoPagoTerceros, ".", "Id")));
            Relation TipoPagoTerceros_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.TipoPagoTerceros, RelationType.INNER, TipoPagoTerceros_Condiciones);
            this.RelationList.Add(TipoPagoTerceros_Relacion);


            List<Condition> SubtipoPagoTerceros_Condiciones = new List<Condition>();
            SubtipoPagoTerceros_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdSubtipoPagoTercero"),
                                 string.Concat(TipoTablaBD.SubtipoPagoTercero, ".", "Id")));
            // Subtype is optional on the model and joined LEFT, so a code with no subtype set is
            // still included in results of this query.
            Relation SubtipoPagoTerceros_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.SubtipoPagoTercero, RelationType.LEFT, SubtipoPagoTerceros_Condiciones);
            this.RelationList.Add(SubtipoPagoTerceros_Relacion);

            // Fiscal type is required on the model and INNER-joined, the same way the payment type
            // is handled.
            List<Condition> TipoFiscalidad_Condiciones = new List<Condition>();
            TipoFiscalidad_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdTipoFiscalidad"),
                                 string.Concat(TipoTablaBD.TipoFiscalidad, ".", "Id")));
            Relation TipoFiscalidad_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.TipoFiscalidad, RelationType.INNER, TipoFiscalidad_Condiciones);
            this.RelationList.Add(TipoFiscalidad_Relacion);


            // Same case as the payment subtype: optional column, LEFT join.
            List<Condition> SubtipoFiscalidad_Condiciones = new List<Condition>();
            SubtipoFiscalidad_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdSubtipoFiscalidad"),
                                 string.Concat(TipoTablaBD.SubtipoFiscalidad, ".", "Id")));
            Relation SubtipoFiscalidad_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.SubtipoFiscalidad, RelationType.LEFT, SubtipoFiscalidad_Condiciones);
            this.RelationList.Add(SubtipoFiscalidad_Relacion);


            // INNER join on country. A code whose IdPais matches no Pais row does not come back
            // from this query.
            List<Condition> Pais_Condiciones = new List<Condition>();
            Pais_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdPais"),
                                 string.Concat(TipoTablaBD.Pais, ".", "Id")));
            Relation Pais_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.Pais, RelationType.INNER, Pais_Condiciones);
            this.RelationList.Add(Pais_Relacion);


            // Region and province are optional columns joined LEFT, so codes scoped only to a
            // country still come back through these joins.
            List<Condition> ComunidadAutonoma_Condiciones = new List<Condition>();
            ComunidadAutonoma_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdComunidadAutonoma"),
                                 string.Concat(TipoTablaBD.ComunidadAutonoma, ".", "Id")));
            Relation ComunidadAutonoma_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.ComunidadAutonoma, RelationType.LEFT, ComunidadAutonoma_Condiciones);
            this.RelationList.Add(ComunidadAutonoma_Relacion);


            // LEFT join to match the optional IdProvincia field. Changing it to INNER would drop
            // every code that has no province.
            List<Condition> Provincia_Condiciones = new List<Condition>();
            Provincia_Condiciones.Add(new Condition(string.Concat(TipoTablaBD.CodigoTarifa, ".", "IdProvincia"),
                                 string.Concat(TipoTablaBD.Provincia, ".", "Id")));
            Relation Provincia_Relacion = new Relation(TipoTablaBD.CodigoTarifa, TipoTablaBD.Provincia, RelationType.LEFT, Provincia_Condiciones);
            this.RelationList.Add(Provincia_Relacion);
        }

        #region IVigenciaRequest Members

        /// <summary>
        /// Explicit interface members, reachable only through an IVigenciaRequest reference. Each
        /// getter reads the property on every call, so a Field assigned later through VigenciaDesde
        /// or VigenciaHasta is also what the interface returns.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

        #endregion
    }
}
