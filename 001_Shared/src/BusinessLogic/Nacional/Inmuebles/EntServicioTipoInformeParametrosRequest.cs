/*
 * Field-based request for the parameters of a service report type, laid out like the
 * document-parameter request but rooted at the DGTINMSIP table. The two link codes live in
 * DGTINMSIP, while TipoParametro reads TPANOMBRE from DGTINMTPA. The constructor reaches that
 * table with two chained inner joins through DGTINMSTP. These relations exist only on instances
 * built with new, since the DataContract serializer does not run the constructor.
 * EntServicioTipoInformeRequest holds a list of these as its children.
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
    public class EntServicioTipoInformeParametrosRequest : GenericModel
    {
        #region Members
        /// <summary>
        /// Codigo alone has true for its first four flags. The two link codes share another
        /// pattern, and the joined-table TipoParametro has every flag false.
        /// </summary>
        private Field _Codigo = new Field("SIPCODIGO", DbType.Int32, TipoTablaBD.DGTINMSIP, "Código", true, true, true, true, false, false);
        private Field _CodigoServicioTipoInforme = new Field("SIPCODSTI", DbType.Int32, TipoTablaBD.DGTINMSIP, "Código Servicio Tipo Informe", false, false, false, true, false, false);
        private Field _CodigoServicioTipoParametro = new Field("SIPCODSTP", DbType.Int32, TipoTablaBD.DGTINMSIP, "Código Servicio Tipo Parámetro", false, false, false, true, false, false);

        private Field _TipoParametro = new Field("TPANOMBRE", DbType.String, TipoTablaBD.DGTINMTPA, "Tipo Parámetro", false, false, false, false, false, false);
        #endregion
        public EntServicioTipoInformeParametrosRequest()
        {
            
            // The first join matches SIPCODSTP in the link row against STPCODIGO, using
            // table-dot-column strings built with String.Format.
            List<Condition> condicionSTP = new List<Condition>();
            condicionSTP.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMSIP, "SIPCODSTP"),
                                        String.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODIGO")));
            Relation relationSTP = new Relation(TipoTablaBD.DGTINMSIP, TipoTablaBD.DGTINMSTP, RelationType.JoinInner, condicionSTP);
            this.RelationList.Add(relationSTP);

            // This join starts from DGTINMSTP, not from the root table. It depends on the previous
            // relation having brought that table into the query, and it links STPCODTPA to
            // TPACODIGO.
            List<Condition> condicionTPA = new List<Condition>();
            condicionTPA.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODTPA"),
                                         String.Format("{0}.{1}", TipoTablaBD.DGTINMTPA, "TPACODIGO")));
            Relation relationTPA = new Relation(TipoTablaBD.DGTINMSTP, TipoTablaBD.DGTINMTPA, RelationType.JoinInner, condicionTPA);
            this.RelationList.Add(relationTPA);
        }
        #region Properties

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		
		/// <summary>
		/// Both link codes carry the required and numeric validator attributes, though the
		/// attribute order differs between them.
		/// </summary>
		[DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field CodigoServicioTipoInforme
        {
            get { return _CodigoServicioTipoInforme; }
            set { _CodigoServicioTipoInforme = value; }
        }

		[Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        [DataMember]
        public Field CodigoServicioTipoParametro
        {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }

		[DataMember]
        public Field TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }
        #endregion
    }

}
