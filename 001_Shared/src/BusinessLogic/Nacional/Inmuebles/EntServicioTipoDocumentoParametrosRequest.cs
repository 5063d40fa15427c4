/*
 * Describes the same document-parameter link as the row model, but as Field objects for a
 * GenericModel. Each Field carries a column, its table, a display label and a set of flags. The
 * constructor adds two inner joins to the inherited RelationList. They run from the link table to
 * the service parameter table on the parameter code, then on to the parameter-type table, which
 * holds the TPANOMBRE column behind TipoParametro. The joins are set only in the constructor,
 * which the DataContract serializer does not run when it rebuilds an instance.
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
	public class EntServicioTipoDocumentoParametrosRequest : GenericModel
    {

		/// <summary>
		/// Codigo is the only Field given true for its first four flags. The two link codes share
		/// one flag pattern. TipoParametro belongs to the joined table DGTINMTPA and has every flag
		/// false.
		/// </summary>
		private Field _Codigo = new Field("SDPCODIGO", DbType.Int32, TipoTablaBD.DGTINMSDP, "Código", true, true, true, true, false, false);
		private Field _CodigoServicioTipoDocumento = new Field("SDPCODSTD", DbType.Int32, TipoTablaBD.DGTINMSDP, "Código Servicio Tipo Documento", false, false, false, true, false, false);
		private Field _CodigoServicioTipoParametro = new Field("SDPCODSTP", DbType.Int32, TipoTablaBD.DGTINMSDP, "Código Servicio Tipo Parámetro", false, false, false, true, false, false);

		private Field _TipoParametro = new Field("TPANOMBRE", DbType.String, TipoTablaBD.DGTINMTPA, "Tipo Parámetro", false, false, false, false, false, false);


        public EntServicioTipoDocumentoParametrosRequest()
        {
            
            // Each side of a Condition is a string made of the table value, a dot and a literal
            // column name, built with String.Format. This one ties SDPCODSTP in the link row to
            // STPCODIGO.
            List<Condition> condicionSTP = new List<Condition>();
            condicionSTP.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMSDP, "SDPCODSTP"),
                                        String.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODIGO")));
            Relation relationSTP = new Relation(TipoTablaBD.DGTINMSDP, TipoTablaBD.DGTINMSTP, RelationType.JoinInner, condicionSTP);
            this.RelationList.Add(relationSTP);

            // This join reads STPCODTPA from DGTINMSTP, a table that only the first relation
            // brings in. It therefore chains from that relation rather than from the root table
            // DGTINMSDP.
            List<Condition> condicionTPA = new List<Condition>();
            condicionTPA.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODTPA"),
                                         String.Format("{0}.{1}", TipoTablaBD.DGTINMTPA, "TPACODIGO")));
            Relation relationTPA = new Relation(TipoTablaBD.DGTINMSTP, TipoTablaBD.DGTINMTPA, RelationType.JoinInner, condicionTPA);
            this.RelationList.Add(relationTPA);
        }

		[DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		
		/// <summary>
		/// Both link codes carry the required and numeric validator attributes, while Codigo and
		/// TipoParametro carry none.
		/// </summary>
		[Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
		[DataMember]
        public Field CodigoServicioTipoDocumento
        {
            get { return _CodigoServicioTipoDocumento; }
            set { _CodigoServicioTipoDocumento = value; }
        }

		
		[Generic.Validation.RequiredFieldValidator()]
		[DataMember]
        [Generic.Validation.IsNumericValidator()]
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

	}

}
