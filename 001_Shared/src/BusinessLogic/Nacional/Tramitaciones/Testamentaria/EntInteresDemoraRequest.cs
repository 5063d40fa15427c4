/*
 * Describes the TESINTDEM table for the generic query and validation layer, with one Field per
 * column and validator attributes on the public properties. The constructor appends two left
 * relations to the inherited RelationList: one to INTCOMAUT on INTCODCAU = CAUCODIGO, and one to
 * INTPROVIN on INTCODPRV = PROCODIGO. Those two joins supply CCAA and Provincia. Only CodigoCCAA,
 * VigenciaDesde and Tipo carry RequiredFieldValidator.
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
    public class EntInteresDemoraRequest : GenericModel
    {
        #region propiedades

        /// <summary>
        /// Codigo alone has its first three flags set to true. The two code Fields below replace
        /// the trailing booleans with null and a TipoBusqueda, one for each lookup.
        /// </summary>
        private Field _Codigo = new Field("INTCODIGO", DbType.Int32, TipoTablaBD.TESINTDEM, "Codigo", true, true, true, true, false, false);
        private Field _CodigoCCAA = new Field("INTCODCAU", DbType.Int32, TipoTablaBD.TESINTDEM, "CodigoCCAA", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("INTCODPRV", DbType.Int32, TipoTablaBD.TESINTDEM, "CodigoProvincia", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _VigenciaDesde = new Field("INTVIGDES", DbType.DateTime, TipoTablaBD.TESINTDEM, "VigenciaDesde", false, false, false, true);
        private Field _VigenciaHasta = new Field("INTVIGHAS", DbType.DateTime, TipoTablaBD.TESINTDEM, "VigenciaHasta", false, false, false, true);
        /// <summary>
        /// Tipo uses the four-flag Field constructor, like the two date Fields above it.
        /// </summary>
        private Field _Tipo = new Field("INTIMTIPO", DbType.Decimal, TipoTablaBD.TESINTDEM, "Tipo", false, false, false, false);
        /// <summary>
        /// CCAA and Provincia belong to the joined tables INTCOMAUT and INTPROVIN, not to
        /// TESINTDEM.
        /// </summary>
        private Field _CCAA = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "CCAA", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        #endregion

        #region constructores
        /// <summary>
        /// Both joins are left, so a rate row is kept even when its community code or its
        /// province code matches nothing.
        /// </summary>
        public EntInteresDemoraRequest()
        {
            List<Condition> lstCondiciones = new List<Condition>();
            // Each Relation gets its own condition list, so the community join holds only this
            // Condition and the province join below holds only its own.
            lstCondiciones.Add(new Condition(TipoTablaBD.TESINTDEM + ".INTCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation relacion = new Relation(TipoTablaBD.TESINTDEM, TipoTablaBD.INTCOMAUT, RelationType.left, lstCondiciones);
            this.RelationList.Add(relacion);

            List<Condition> lstCondiciones2 = new List<Condition>();
            lstCondiciones2.Add(new Condition(TipoTablaBD.TESINTDEM + ".INTCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            // The left join keeps a rate row whose province code is empty or unmatched, since
            // CodigoProvincia is not required.
            Relation relacion2 = new Relation(TipoTablaBD.TESINTDEM, TipoTablaBD.INTPROVIN, RelationType.left, lstCondiciones2);
            this.RelationList.Add(relacion2);
        }
        #endregion

        #region Public Properties

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        public Field CCAA
        {
            get { return _CCAA; }
            set { _CCAA = value; }
        }

        /// <summary>
        /// At most 2 characters are allowed, so a code such as 08 passes and 108 fails.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// The start date is required, but VigenciaHasta has no validator, so a period may be left
        /// open-ended.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// The value must be present, numeric and within 0 to 100: 4.5 passes, while 150 and -1
        /// fail the range check.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        [RangeValidator(0, 100)]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        #endregion
    }
}
