/*
 * Holds one item row mapped by DataTableColumnAssignation to ITC columns, plus a group description
 * as Grupo and a list of procedencia entries. Grupo maps GICDESCRI from the group table, so it
 * gets a value only from a result set that carries that column next to the ITC ones.
 * ProcedenciasItemsCotejo has no column mapping and starts empty, so column assignment never fills
 * it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ServiceModel;

using System.Data.SqlClient;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using Generic.DataFactory;
using Shared.Tipos;
using Shared.Tipos.Maestros;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo
{
	[DataContract]
	[Serializable()]
	public partial class EntItemCotejoModel
	{
		private Int32 _Codigo = 0;
		[DataTableColumnAssignation("ITCCODIGO")]
		[DataMember]
		public Int32 Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}
		
		private String _Descripcion = "";
		[DataTableColumnAssignation("ITCDESCRI")]
		[DataMember]
		public String Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}
		
		/// <summary>
		/// CodigoGrupo and Grupo are separate properties, and nothing here keeps the number and the
		/// description in step.
		/// </summary>
		private Int32 _CodigoGrupo = 0;
		[DataTableColumnAssignation("ITCCODGRU")]
		[DataMember]
		public Int32 CodigoGrupo
		{
			set { _CodigoGrupo = value; }
			get { return _CodigoGrupo; }
		}
		
		private Int32 _Seccion = 0;
		[DataTableColumnAssignation("ITCSECCIO")]
		[DataMember]
		public Int32 Seccion
		{
			set { _Seccion = value; }
			get { return _Seccion; }
		}
		
		private Int32 _Tipo = 0;
		[DataTableColumnAssignation("ITCTIPITC")]
		[DataMember]
		public Int32 Tipo
		{
			set { _Tipo = value; }
			get { return _Tipo; }
		}
		
		/// <summary>
		/// Orden is text here as it is in EntGrupoItemCotejoModel, so items and groups order the
		/// same way when sorted by it.
		/// </summary>
		private String _Orden = "";
		[DataTableColumnAssignation("ITCNORDEN")]
		[DataMember]
		public String Orden
		{
			set { _Orden = value; }
			get { return _Orden; }
		}
		
		/// <summary>
		/// The five ITCES_ columns are Int32 values that default to 0, and this class puts no range
		/// on them.
		/// </summary>
		private Int32 _Hipotecarios = 0;
		[DataTableColumnAssignation("ITCES_HIP")]
		[DataMember]
		public Int32 Hipotecarios
		{
			set { _Hipotecarios = value; }
			get { return _Hipotecarios; }
		}
		
		private Int32 _Previas = 0;
		[DataTableColumnAssignation("ITCES_PRE")]
		[DataMember]
		public Int32 Previas
		{
			set { _Previas = value; }
			get { return _Previas; }
		}
		
		private Int32 _Cancelaciones = 0;
		[DataTableColumnAssignation("ITCES_CAN")]
		[DataMember]
		public Int32 Cancelaciones
		{
			set { _Cancelaciones = value; }
			get { return _Cancelaciones; }
		}
		
		private Int32 _Testamentarias = 0;
		[DataTableColumnAssignation("ITCES_TES")]
		[DataMember]
		public Int32 Testamentarias
		{
			set { _Testamentarias = value; }
			get { return _Testamentarias; }
		}
		
		private Int32 _Adjudicaciones = 0;
		[DataTableColumnAssignation("ITCES_ADJ")]
		[DataMember]
		public Int32 Adjudicaciones
		{
			set { _Adjudicaciones = value; }
			get { return _Adjudicaciones; }
		}
		
		/// <summary>
		/// Grupo is the only property mapped to a GIC column rather than an ITC one.
		/// </summary>
		private String _Grupo = "";
		[DataTableColumnAssignation("GICDESCRI")]
		[DataMember]
		public String Grupo
		{
			set { _Grupo = value; }
			get { return _Grupo; }
		}
		
		/// <summary>
		/// Starts as an empty list with no column mapping. The setter accepts null and replaces the
		/// list, so readers cannot assume it is non-null after an assignment.
		/// </summary>
		private List<EntProcedenciaItemCotejoModel> _ProcedenciasItemsCotejo = new List<EntProcedenciaItemCotejoModel>();
		[DataMember]
		public List<EntProcedenciaItemCotejoModel> ProcedenciasItemsCotejo
		{
			set { _ProcedenciasItemsCotejo = value; }
			get { return _ProcedenciasItemsCotejo; }
		}
	}
}
