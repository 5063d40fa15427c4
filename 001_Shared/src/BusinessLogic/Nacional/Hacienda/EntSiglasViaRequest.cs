/*
 * Describes table DGTSIGVIA as GenericModel Field objects, and in the constructor adds to
 * RelationList the joins its extra columns need. Every instance gets a left join from DGTSIGVIA to
 * INTCOMAUT on SIGCODCAU = CAUCODIGO; passing true also chains a left join from INTCOMAUT to
 * INTPROVIN on CAUCODIGO = PROCOMAUT. The parameterless constructor forwards false, so new
 * EntSiglasViaRequest() adds one relation and new EntSiglasViaRequest(true) adds two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Data;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntSiglasViaRequest : GenericModel
    {
        /// <summary>
        /// Chains to the bool constructor so the community join is always added; field initializers
        /// run once, before either body.
        /// </summary>
        public EntSiglasViaRequest() : this(false) { }

        #region "Fields"
        private Field _Codigo = new Field("SIGCODIGO", DbType.Int32, TipoTablaBD.DGTSIGVIA, "Código", true, true, true, true, false, false);
        private Field _CodigoComunidadAutonoma = new Field("SIGCODCAU", DbType.Int32, TipoTablaBD.DGTSIGVIA, "Código Comunidad Autónoma", tipoBusqueda: TipoBusqueda.ComunidadAutonoma);
        private Field _Sigla = new Field("SIG_SIGLA", DbType.String, TipoTablaBD.DGTSIGVIA, "Sigla");
        private Field _DescripcionSigla = new Field("SIGDESCRI", DbType.String, TipoTablaBD.DGTSIGVIA, "Descripción Sigla");
        /// <summary>
        /// DescripcionComunidadAutonoma and CodigoProvincia point at INTCOMAUT and INTPROVIN rather
        /// than DGTSIGVIA, so they depend on the relations the constructor adds; INTPROVIN is
        /// joined only when pJoinProvincia is true.
        /// </summary>
        private Field _DescripcionComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma");
        private Field _CodigoProvincia = new Field("ProCodigo", DbType.String, TipoTablaBD.INTPROVIN, "Código Provincia");
        #endregion "Fields"

        public EntSiglasViaRequest(bool pJoinProvincia)
        {
            {
                List<Condition> _Condiciones = new List<Condition>();

                // Each Condition pairs two "table.column" strings built by appending the column to
                // the TipoTablaBD value.
                _Condiciones.Add(new Condition(TipoTablaBD.DGTSIGVIA + ".SIGCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));

                Relation _Relacion = new Relation(TipoTablaBD.DGTSIGVIA, TipoTablaBD.INTCOMAUT, RelationType.LeftJoin, _Condiciones);

                this.RelationList.Add(_Relacion);
            }

            if(pJoinProvincia)
            {
                // Added after the community relation because its condition starts from INTCOMAUT,
                // the table that the first relation brings in.
                List<Condition> _Condiciones = new List<Condition>();

                _Condiciones.Add(new Condition(TipoTablaBD.INTCOMAUT + ".CAUCODIGO", TipoTablaBD.INTPROVIN + ".PROCOMAUT"));

                Relation _Relacion = new Relation(TipoTablaBD.INTCOMAUT, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, _Condiciones);

                this.RelationList.Add(_Relacion);
            }
        }

        #region "Properties"
        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// CodigoComunidadAutonoma, Sigla and DescripcionSigla are required; Sigla is limited to 10
        /// and DescripcionSigla to 100, while DescripcionComunidadAutonoma has only a 250 limit and
        /// Codigo and CodigoProvincia have no validator.
        /// </summary>
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoComunidadAutonoma
        {
            get
            {
                return _CodigoComunidadAutonoma;
            }
            set
            {
                _CodigoComunidadAutonoma = value;
            }
        }

        [DataMember, StringLengthValidator(10), RequiredFieldValidator]
        public Field Sigla
        {
            get
            {
                return _Sigla;
            }
            set
            {
                _Sigla = value;
            }
        }

        [DataMember, RequiredFieldValidator, StringLengthValidator(100)]
        public Field DescripcionSigla
        {
            get
            {
                return _DescripcionSigla;
            }
            set
            {
                _DescripcionSigla = value;
            }
        }

        [DataMember, StringLengthValidator(250)]
        public Field DescripcionComunidadAutonoma
        {
            get
            {
                return _DescripcionComunidadAutonoma;
            }
            set
            {
                _DescripcionComunidadAutonoma = value;
            }
        }

        [DataMember]
        public Field CodigoProvincia
        {
            get
            {
                return _CodigoProvincia;
            }
            set
            {
                _CodigoProvincia = value;
            }
        }
        #endregion "Properties"
    }
}
