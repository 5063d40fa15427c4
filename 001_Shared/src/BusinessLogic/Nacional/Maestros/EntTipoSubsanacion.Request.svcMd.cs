/*
 * Describes the DGTTIPSUB table for requests as Field descriptors with validation attributes, and
 * exposes the validity range through IVigenciaRequest. The explicit interface members return the
 * same Field instances as the public properties. Code that works through the interface therefore
 * reads and changes the very values this request holds. A serialization constructor refills the
 * fields through GenericModel.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;

using System.ServiceModel;

using System.Data.SqlClient;
using System.Data;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using Generic.DataFactory;
using Shared.Tipos;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[DataContract]
	[Serializable()]
    public partial class EntTipoSubsanacionRequest : GenericModel, IVigenciaRequest
	{
		/// <summary>
		/// Declared because adding the serialization constructor removes the implicit parameterless
		/// one.
		/// </summary>
		public EntTipoSubsanacionRequest()
		{
		}

		/// <summary>
		/// Has the standard serialization constructor signature. It passes info to
		/// base.SetSerializedValues to populate this instance, and it does not use context.
		/// </summary>
		public EntTipoSubsanacionRequest(SerializationInfo info, StreamingContext context)
		{
			base.SetSerializedValues(info, this);
		}

		private Field _Codigo = new Field("TSUCODIGO", DbType.Int32, TipoTablaBD.DGTTIPSUB, "Código", true, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}

		private Field _Descripcion = new Field("TSUDESCRI", DbType.String, TipoTablaBD.DGTTIPSUB, "Descripcion", false, false, false, false);
		[DataMember, StringLengthValidator(100), RequiredFieldValidator]
		public Field Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}

        /// <summary>
        /// The start date is required while the end date below is not. Both pass true as the last
        /// Field argument, which no other Field in this class does.
        /// </summary>
        private Field _FechaVigenciaDesde = new Field("TSUVIGDES", DbType.DateTime, TipoTablaBD.DGTTIPSUB, "Fecha Vigencia Desde", false, false, false, true, false, true);
		[DataMember, RequiredFieldValidator]
        public Field FechaVigenciaDesde
		{
			set { _FechaVigenciaDesde = value; }
			get { return _FechaVigenciaDesde; }
		}

		private Field _FechaVigenciaHasta = new Field("TSUVIGHAS", DbType.DateTime, TipoTablaBD.DGTTIPSUB, "Fecha Vigencia Hasta", false, false, false, false, false, true);
		[DataMember]
		public Field FechaVigenciaHasta
		{
            set { _FechaVigenciaHasta = value; }
            get { return _FechaVigenciaHasta; }
		}

		Field IVigenciaRequest.FechaVigenciaDesde
		{
			get { return FechaVigenciaDesde; }
		}

		Field IVigenciaRequest.FechaVigenciaHasta
		{
			get { return FechaVigenciaHasta; }
		}

		/// <summary>
		/// Vigente names no DGTTIPSUB column and passes an empty table, and it is typed by
		/// TipoSiNo. EntTipoSubsanacionModel has no matching property.
		/// </summary>
		private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
		[DataMember]
		public Field Vigente
		{
			set { _Vigente = value; }
			get { return _Vigente; }
		}
	}
}
