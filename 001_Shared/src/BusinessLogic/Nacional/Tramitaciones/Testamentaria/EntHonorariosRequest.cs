/*
 * Describes the fee table for a generic query and validation layer. Each property wraps a Field
 * that names a column, its DbType, its table and the matching EntHonorariosModel property, and
 * validator attributes mark which inputs are numeric, required or length-limited. Field
 * initializers run before the constructor body, so every Field already exists when the constructor
 * adds the relation. That relation is a left join from TESHONORA to DGTPROCED on HONCODPRO =
 * PROCODIGO, placed in the inherited RelationList, so every instance carries the join that
 * supplies Procedencia. Every Field but Procedencia belongs to TESHONORA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntHonorariosRequest : GenericModel
    {
        #region propiedades

        /// <summary>
        /// Codigo is the only Field whose first three flags are true, and its property carries no
        /// validator attribute, unlike the amount fields.
        /// </summary>
        private Field _Codigo = new Field("HONCODIGO", DbType.Int32, TipoTablaBD.TESHONORA, "Codigo", true, true, true, true, false, false);
        /// <summary>
        /// ImporteDesde and ImporteBase pass true as the fourth flag and their properties are
        /// marked required. ImporteHasta passes false and is not required, so these attributes
        /// allow a band without an upper bound.
        /// </summary>
        private Field _ImporteDesde = new Field("HONIMPDES", DbType.Decimal, TipoTablaBD.TESHONORA, "ImporteDesde", false, false, false, true);
        private Field _ImporteHasta = new Field("HONIMPHAS", DbType.Decimal, TipoTablaBD.TESHONORA, "ImporteHasta", false, false, false, false);
        private Field _ImporteBase = new Field("HONIMPBAS", DbType.Decimal, TipoTablaBD.TESHONORA, "ImporteBase", false, false, false, true);
        private Field _NumeroIntervinientes = new Field("HONNUMINT", DbType.Int32, TipoTablaBD.TESHONORA, "NumeroIntervinientes", false, false, false, false, false, false);
        private Field _HonorariosInterviniente = new Field("HONIMPINT", DbType.Decimal, TipoTablaBD.TESHONORA, "HonorariosInterviniente", false, false, false, false, false, false);
        private Field _HonorariosCausante = new Field("HONIMPCAU", DbType.Decimal, TipoTablaBD.TESHONORA, "HonorariosCausante", false, false, false, false, false, false);
        /// <summary>
        /// NumeroFincas also passes true in fourth position, yet its property carries only
        /// IsNumericValidator, so that flag and RequiredFieldValidator are set separately here.
        /// </summary>
        private Field _NumeroFincas = new Field("HONNUMFIN", DbType.Int32, TipoTablaBD.TESHONORA, "NumeroFincas", false, false, false, true, false, false);
        private Field _HonorariosFinca = new Field("HONIMPFIN", DbType.Decimal, TipoTablaBD.TESHONORA, "HonorariosFinca", false, false, false, false, false, false);
        private Field _AsistenciaFirma = new Field("HONASIFIR", DbType.Decimal, TipoTablaBD.TESHONORA, "AsistenciaFirma", false, false, false, false, false, false);
        private Field _DeclaracionHerederosAbogado = new Field("HONDECABO", DbType.Decimal, TipoTablaBD.TESHONORA, "DeclaracionHerederosAbogado", false, false, false, false, false, false);
        private Field _DeclaracionHerederosNotaria = new Field("HONDECNOT", DbType.Decimal, TipoTablaBD.TESHONORA, "DeclaracionHerederosNotaria", false, false, false, false, false, false);
        private Field _RelacionPrivada = new Field("HONRELPRI", DbType.Decimal, TipoTablaBD.TESHONORA, "RelacionPrivada", false, false, false, false, false, false);
        private Field _OtrosAJD = new Field("HONOTRAJD", DbType.Decimal, TipoTablaBD.TESHONORA, "OtrosAJD", false, false, false, false, false, false);
        private Field _VisitaAsesoramiento = new Field("HONIMPVIS", DbType.Decimal, TipoTablaBD.TESHONORA, "VisitaAsesoramiento", false, false, false, false, false, false);
        private Field _ImporteHorasVisita = new Field("HONHORVIS", DbType.Decimal, TipoTablaBD.TESHONORA, "ImporteHorasVisita", false, false, false, false, false, false);
        /// <summary>
        /// CodigoProcedencia replaces the two trailing booleans with null and
        /// TipoBusqueda.Procedencia, and it is the only Field in this class that names a
        /// TipoBusqueda.
        /// </summary>
        private Field _CodigoProcedencia = new Field("HONCODPRO", DbType.Int32, TipoTablaBD.TESHONORA, "CodigoProcedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// Procedencia is declared against DGTPROCED rather than TESHONORA, so its value comes only
        /// through the relation added in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        #endregion

        #region constructores
        /// <summary>
        /// Builds one Condition pairing TESHONORA.HONCODPRO with DGTPROCED.PROCODIGO, wraps it in a
        /// left Relation and appends it to RelationList. Because the relation is left, a fee row
        /// whose code matches no DGTPROCED row is still returned, with no procedencia name.
        /// </summary>
        public EntHonorariosRequest()
        {
            List<Condition> lstCondiciones = new List<Condition>();
            // Each side is written as table, dot, column, so both columns name their table
            // explicitly, and HONCODPRO is the same column that CodigoProcedencia maps.
            lstCondiciones.Add(new Condition(TipoTablaBD.TESHONORA + ".HONCODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
            Relation relacion = new Relation(TipoTablaBD.TESHONORA, TipoTablaBD.DGTPROCED, RelationType.left, lstCondiciones);
            this.RelationList.Add(relacion);
        }
        #endregion

        #region Public Properties

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The name is limited to 100 characters and has no numeric or required check, since it is
        /// a joined display value.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// A numeric input passes. An empty value fails RequiredFieldValidator, and text such as
        /// abc fails IsNumericValidator.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }

        /// <summary>
        /// This field is numeric only, and no attribute compares it with ImporteDesde, so these
        /// validators do not catch an inverted band.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field ImporteBase
        {
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field NumeroIntervinientes
        {
            get { return _NumeroIntervinientes; }
            set { _NumeroIntervinientes = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field HonorariosInterviniente
        {
            get { return _HonorariosInterviniente; }
            set { _HonorariosInterviniente = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field HonorariosCausante
        {
            get { return _HonorariosCausante; }
            set { _HonorariosCausante = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field NumeroFincas
        {
            get { return _NumeroFincas; }
            set { _NumeroFincas = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field HonorariosFinca
        {
            get { return _HonorariosFinca; }
            set { _HonorariosFinca = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field AsistenciaFirma
        {
            get { return _AsistenciaFirma; }
            set { _AsistenciaFirma = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field DeclaracionHerederosAbogado
        {
            get { return _DeclaracionHerederosAbogado; }
            set { _DeclaracionHerederosAbogado = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field DeclaracionHerederosNotaria
        {
            get { return _DeclaracionHerederosNotaria; }
            set { _DeclaracionHerederosNotaria = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field RelacionPrivada
        {
            get { return _RelacionPrivada; }
            set { _RelacionPrivada = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field OtrosAJD
        {
            get { return _OtrosAJD; }
            set { _OtrosAJD = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field VisitaAsesoramiento
        {
            get { return _VisitaAsesoramiento; }
            set { _VisitaAsesoramiento = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field ImporteHorasVisita
        {
            get { return _ImporteHorasVisita; }
            set { _ImporteHorasVisita = value; }
        }

        /// <summary>
        /// This field is required and numeric, and its Field names TipoBusqueda.Procedencia. Its
        /// value is what the constructor's join matches against PROCODIGO.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        #endregion
    }
}
