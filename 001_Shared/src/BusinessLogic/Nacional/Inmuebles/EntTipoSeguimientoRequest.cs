/*
 * Field-based request for follow-up types, pairing with EntTipoSeguimientoModel column for column.
 * Four Fields live in DGTINMTIS, while Procedencia reads PRONOMBRE from DGTPROCED. The constructor
 * adds a single inner join from TSICODPRO to PROCODIGO to reach that table. This join exists only
 * on instances built with new, since the DataContract serializer does not call the constructor.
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
	public class EntTipoSeguimientoRequest : GenericModel
    {

		private Field _Codigo = new Field("TSICODIGO", DbType.Int32, TipoTablaBD.DGTINMTIS, "Código", true, true, true, true, false, false);
		/// <summary>
		/// This is the only Field here built with a null argument and a TipoBusqueda value,
		/// ProcedenciaInmueble. Every other Field passes plain flags.
		/// </summary>
		private Field _CodigoProcedencia = new Field("TSICODPRO", DbType.Int32, TipoTablaBD.DGTINMTIS, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
		private Field _Nombre = new Field("TSINOMBRE", DbType.String, TipoTablaBD.DGTINMTIS, "Nombre", false, false, false, true);
		private Field _TipoVisibilidad = new Field("TSITIPVIS", DbType.Int32, TipoTablaBD.DGTINMTIS, "Tipo Visibilidad", false, false, false, false, false, false);

		/// <summary>
		/// Procedencia belongs to DGTPROCED and is reachable only through the join added in the
		/// constructor.
		/// </summary>
		private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);


        public EntTipoSeguimientoRequest()
        {
            // The Condition strings are table, dot and column, built with String.Format. The join
            // links the origin code in the follow-up type row to the origin table's code.
            List<Condition> condition = new List<Condition>();
            condition.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMTIS, "TSICODPRO"),
                                        String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relation = new Relation(TipoTablaBD.DGTINMTIS, TipoTablaBD.DGTPROCED, RelationType.JoinInner, condition);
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
		/// Nombre passes the argument 50 to RequiredFieldValidator, while CodigoProcedencia uses
		/// the parameterless form.
		/// </summary>
		[Generic.Validation.RequiredFieldValidator(50)]
		[DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

		/// <summary>
		/// TipoVisibilidad carries no validator attribute.
		/// </summary>
		[DataMember]
        public Field TipoVisibilidad
        {
            get { return _TipoVisibilidad; }
            set { _TipoVisibilidad = value; }
        }

	}

}
