/*
 * Field-based request for a report type assigned to a service group. It pairs with
 * EntServicioTipoInformeModel, and its Field columns match that model's column tags. Four Fields
 * live in the assignment table DGTINMSTI and four in the report-type table DGTINMTIN. The
 * constructor adds one inner join to reach DGTINMTIN. Parameter requests are kept in a separate
 * child list that no relation here joins. The join is built only in the constructor, which the
 * DataContract serializer does not call.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Runtime.Serialization;
using System.ServiceModel;

using Generic.Validation;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntServicioTipoInformeRequest : GenericModel
    {
        #region Members
        /// <summary>
        /// Codigo is the only Field passing true for its first four flags.
        /// </summary>
        private Field _Codigo = new Field("STICODIGO", DbType.Int32, TipoTablaBD.DGTINMSTI, "Código", true, true, true, true, false, false);
        /// <summary>
        /// These three Fields use the shorter eight-argument Field constructor. The other Fields in
        /// this class pass two further false values.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("STICODGSP", DbType.Int32, TipoTablaBD.DGTINMSTI, "Código Grupo Servicio Procedencia", false, false, false, true);
        private Field _CodigoTipoInforme = new Field("STICODTIN", DbType.Int32, TipoTablaBD.DGTINMSTI, "Código Tipo Informe", false, false, false, true);
        /// <summary>
        /// Obligatorio is typed Int16 here, while the row model holds it as an int.
        /// </summary>
        private Field _Obligatorio = new Field("STIOBLIGA", DbType.Int16, TipoTablaBD.DGTINMSTI, "Obligatorio", false, false, false, true);

        /// <summary>
        /// The four TIN-prefixed Fields belong to DGTINMTIN and can be filled only through the join
        /// added in the constructor.
        /// </summary>
        private Field _TipoInforme = new Field("TINNOMBRE", DbType.String, TipoTablaBD.DGTINMTIN, "Tipo Informe", false, false, false, false, false, false);
        private Field _TipoReport = new Field("TINTIPINF", DbType.String, TipoTablaBD.DGTINMTIN, "Tipo Report", false, false, false, false, false, false);
        private Field _Formato = new Field("TINFORMAT", DbType.Int16, TipoTablaBD.DGTINMTIN, "Formato", false, false, false, false, false, false);
        private Field _Plantilla = new Field("TINPLANTI", DbType.String, TipoTablaBD.DGTINMTIN, "Plantilla", false, false, false, false, false, false);

        /// <summary>
        /// Starts as an empty list. The constructor registers no relation for these children, so
        /// each item is a separate EntServicioTipoInformeParametrosRequest with its own two joins.
        /// </summary>
        private List<EntServicioTipoInformeParametrosRequest> _ServicioTipoInformeParametros = new List<EntServicioTipoInformeParametrosRequest>();
        #endregion
        public EntServicioTipoInformeRequest()
        {
            // This is the single inner join in this class. It matches STICODTIN in the assignment
            // row against TINCODIGO in the report-type table.
            List<Condition> condition = new List<Condition>();
            condition.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMSTI, "STICODTIN"),
                                        String.Format("{0}.{1}", TipoTablaBD.DGTINMTIN, "TINCODIGO")));

            Relation relation = new Relation(TipoTablaBD.DGTINMSTI, TipoTablaBD.DGTINMTIN, RelationType.JoinInner, condition);
            this.RelationList.Add(relation);
        }
        #region Properties

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		
		/// <summary>
		/// Both codes carry the required and numeric validator attributes.
		/// </summary>
		[DataMember]
		[Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

		
		[Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        [DataMember]
        public Field CodigoTipoInforme
        {
            get { return _CodigoTipoInforme; }
            set { _CodigoTipoInforme = value; }
        }

		[DataMember]
        public Field TipoInforme
        {
            get { return _TipoInforme; }
            set { _TipoInforme = value; }
        }

		/// <summary>
		/// Obligatorio has the numeric validator but not the required one, unlike the two codes
		/// above it.
		/// </summary>
		[Generic.Validation.IsNumericValidator()]
		[DataMember]
        public Field Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }

        [DataMember]
        public List<EntServicioTipoInformeParametrosRequest> ServicioTipoInformeParametros
        {
            get { return _ServicioTipoInformeParametros; }
            set { _ServicioTipoInformeParametros = value; }
        }

        [DataMember]
        public Field TipoReport
        {
            get { return _TipoReport; }
            set { _TipoReport = value; }
        }

        [DataMember]
        public Field Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

		[DataMember]
        public Field Plantilla
        {
            get { return _Plantilla; }
            set { _Plantilla = value; }
        }
        #endregion

	}
}
