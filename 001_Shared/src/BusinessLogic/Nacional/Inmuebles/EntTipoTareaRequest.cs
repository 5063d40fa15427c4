/*
 * Field-based request for task types, built like the follow-up type request but rooted at
 * DGTINMTTA and without a visibility field. It holds the task type's code, origin code and name,
 * plus the origin name read from DGTPROCED. The constructor reaches DGTPROCED through one inner
 * join from TTACODPRO to PROCODIGO.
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
	public class EntTipoTareaRequest : GenericModel
    {

		private Field _Codigo = new Field("TTACODIGO", DbType.Int32, TipoTablaBD.DGTINMTTA, "Código", true, true, true, true, false, false);
		/// <summary>
		/// Like the origin code in the follow-up request, this Field passes null and
		/// TipoBusqueda.ProcedenciaInmueble instead of two trailing flags.
		/// </summary>
		private Field _CodigoProcedencia = new Field("TTACODPRO", DbType.Int32, TipoTablaBD.DGTINMTTA, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
		private Field _Nombre = new Field("TTANOMBRE", DbType.String, TipoTablaBD.DGTINMTTA, "Nombre", false, false, false, true);

		private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);


        public EntTipoTareaRequest()
        {
            // This is the only relation. Without it, the PRONOMBRE column of Procedencia would
            // have no table in the query to come from.
            List<Condition> condition = new List<Condition>();
            condition.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMTTA, "TTACODPRO"),
                                        String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relation = new Relation(TipoTablaBD.DGTINMTTA, TipoTablaBD.DGTPROCED, RelationType.JoinInner, condition);
            this.RelationList.Add(relation);
        }

		[DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		
		[Generic.Validation.RequiredFieldValidator()]
		[DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

		[DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
		
		/// <summary>
		/// Nombre passes the argument 50 to RequiredFieldValidator, matching the Nombre of
		/// EntTipoSeguimientoRequest.
		/// </summary>
		[Generic.Validation.RequiredFieldValidator(50)]
		[DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

	}

}
