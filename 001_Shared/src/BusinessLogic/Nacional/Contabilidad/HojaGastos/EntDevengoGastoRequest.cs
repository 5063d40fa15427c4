/*
 * Builds a query description for DGTDEVGAS: Fields for code, company code, month and day, plus
 * EMPNOMBRE from INTEMPRES. The constructor adds an inner relation between the two tables to the
 * inherited RelationList, so the request spans both tables its Fields name.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    [DataContract]
    public class EntDevengoGastoRequest : GenericModel
    {
        private Field _Codigo = new Field("DEGCODIGO", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTDEVGAS, "Codigo", true, true, true, true, false, false);
        private Field _CodigoEmpresa = new Field("DECCODEMP", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTDEVGAS, "CodigoEmpresa", false, false, false, true, null, Shared.Tipos.TipoBusqueda.Empresa);
        private Field _Mes = new Field("DEGNUMMES", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTDEVGAS, "Mes", false, false, false, true);
        private Field _Dia = new Field("DEGNUMDIA", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTDEVGAS, "Dia", false, false, false, true);
        /// <summary>
        /// Empresa is the only Field on INTEMPRES, while the other four name DGTDEVGAS.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, Shared.Tipos.TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);

        public EntDevengoGastoRequest()
        {
            var Conditions = new System.Collections.Generic.List<Condition>();
            // Each side is the table value followed by a column name, pairing DGTDEVGAS.DECCODEMP
            // with INTEMPRES.EMPCODIGO.
            Conditions.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTDEVGAS + ".DECCODEMP", Shared.Tipos.TipoTablaBD.INTEMPRES + ".EMPCODIGO"));
            // An inner relation means, in join terms, that a devengo row whose company code
            // matches no INTEMPRES row is left out.
            Relation REmpresa = new Relation(Shared.Tipos.TipoTablaBD.DGTDEVGAS, Shared.Tipos.TipoTablaBD.INTEMPRES, RelationType.inner, Conditions);
            this.RelationList.Add(REmpresa);
        }

        [DataMember]
        public Field Codigo { get => _Codigo; set => _Codigo = value; }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpresa { get => _CodigoEmpresa; set => _CodigoEmpresa = value; }
        /// <summary>
        /// Empresa has no required mark, only a length argument of 50.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Empresa { get => _Empresa; set => _Empresa = value; }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Mes { get => _Mes; set => _Mes = value; }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Dia { get => _Dia; set => _Dia = value; }
    }
}
