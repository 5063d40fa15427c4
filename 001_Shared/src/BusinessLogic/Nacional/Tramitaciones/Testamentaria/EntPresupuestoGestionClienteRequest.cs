/*
 * Describes a request record for the TESGESCLI table that links a gestión to a causahabiente,
 * built from Field descriptors that the GenericModel base works with. The constructor registers a
 * left join from TESGESCLI.TGCCODCAH to TESCAUHAB.CAHCODIGO, which lets the causahabiente name
 * CAHNOMBRE travel with each row. The other three fields come from TESGESCLI itself. Validation
 * attributes on the properties mark which codes must be present and numeric.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntPresupuestoGestionClienteRequest : GenericModel
    {
        private Field _Codigo = new Field("TGCCODIGO", DbType.Int32, TipoTablaBD.TESGESCLI, "Código", true, true, true, true);
        private Field _CodigoGestion = new Field("TGCCODGES", DbType.Int32, TipoTablaBD.TESGESCLI, "Código Gestión", false, false, false, true);
        private Field _CodigoCausaHabiente = new Field("TGCCODCAH", DbType.Int32, TipoTablaBD.TESGESCLI, "Código CausaHabiente", false, false, false, true);
        /// <summary>
        /// Belongs to TESCAUHAB, not TESGESCLI, so its value depends on the join registered in the
        /// constructor.
        /// </summary>
        private Field _CausaHabiente = new Field("CAHNOMBRE", DbType.String, TipoTablaBD.TESCAUHAB, "Nombre Causahabiente", false, false, false, false);

        public EntPresupuestoGestionClienteRequest()
            : base()
        {
            List<Condition> condiciones = new List<Condition>();
            // Pairs TESGESCLI.TGCCODCAH with TESCAUHAB.CAHCODIGO, each written as a "table.column"
            // string through String.Format.
            condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESGESCLI, "TGCCODCAH"), String.Format("{0}.{1}", TipoTablaBD.TESCAUHAB, "CAHCODIGO")));
            Relation relacion = new Relation(TipoTablaBD.TESGESCLI, TipoTablaBD.TESCAUHAB, RelationType.LeftJoin, condiciones);
            this.RelationList.Add(relacion);

        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The gestión and causahabiente codes must both be present and numeric; Codigo and
        /// CausaHabiente carry no validators.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        [DataMember]
        public Field CausaHabiente
        {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }
    }
}
