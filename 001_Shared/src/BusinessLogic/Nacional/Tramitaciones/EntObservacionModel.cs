/*
 * Holds one Observacion record as plain mutable state. Each property wraps its field with no
 * checks and carries a DataMember mark and a DataTableColumnAssignation tag; the tags are
 * OBS-prefixed except the two employee-name tags, which use EML.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
	[Serializable()]
	[DataContract()]
	public class EntObservacionModel
	{
		private String _Delegacion = "";
		/// <summary>
		/// Codigo and CodigoExpediente are Decimal rather than Int32, so values beyond
		/// Int32.MaxValue, such as 3000000000, fit.
		/// </summary>
		private Decimal _Codigo = 0;
		private Decimal _CodigoExpediente = 0;
		/// <summary>
		/// _Fecha takes DateTime.Now each time an instance is created with new, so it holds local
		/// time at construction. DataContractSerializer runs no initializers, so a payload without
		/// Fecha leaves it at DateTime.MinValue.
		/// </summary>
		private DateTime _Fecha = DateTime.Now;
		private String _CodigoUsuario = "";
		private String _Descripcion = "";
		private Int32 _TipoObservacion = 0;
		/// <summary>
		/// _VisibleWeb is an Int32, not a Boolean, and defaults to 0; the class accepts any
		/// integer.
		/// </summary>
		private Int32 _VisibleWeb = 0;
		/// <summary>
		/// _FechaEnvio is nullable and starts null, unlike _Fecha, so the absence of a value is
		/// null rather than a sentinel date.
		/// </summary>
		private DateTime? _FechaEnvio = null;
		private string _NombreEmpleado = "";
        private string _ApellidosEmpleado ="";

		public EntObservacionModel() 
		{
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSDELEGA")]
		public String Delegacion
		{
			
			get { return _Delegacion; }
			set {_Delegacion = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSCODIGO")]
		public Decimal Codigo
		{
			
			get { return _Codigo; }
			set {_Codigo = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSCODEXP")]
		public Decimal CodigoExpediente
		{
			
			get { return _CodigoExpediente; }
			set {_CodigoExpediente = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSFECHA")]
		public DateTime Fecha
		{
			
			get { return _Fecha; }
			set {_Fecha = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSUSUARIO")]
		public String CodigoUsuario
		{
			
			get { return _CodigoUsuario; }
			set {_CodigoUsuario = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSDESCRI")]
		public String Descripcion
		{
			
			get { return _Descripcion; }
			set {_Descripcion = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSTIPOBS")]
		public Int32 TipoObservacion
		{
			
			get { return _TipoObservacion; }
			set {_TipoObservacion = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSMOSWEB")]
		public Int32 VisibleWeb
		{
			
			get { return _VisibleWeb; }
			set {_VisibleWeb = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("OBSFECENV")]
		public DateTime? FechaEnvio
		{
			
			get { return _FechaEnvio; }
			set {_FechaEnvio = value;}
		}

		[DataMember()]
        [DataTableColumnAssignation("EMLNOMBRE")]
		public string NombreEmpleado
		{
			
			get { return _NombreEmpleado; }
			set {_NombreEmpleado = value;}
		}

        [DataMember()]
        [DataTableColumnAssignation("EMLAPELLI")]
        public string ApellidosEmpleado
        {

            get { return _ApellidosEmpleado; }
            set { _ApellidosEmpleado = value; }
        }

	}
}
