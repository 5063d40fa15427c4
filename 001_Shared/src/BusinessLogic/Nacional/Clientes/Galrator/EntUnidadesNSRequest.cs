/*
 * Describes the DGTSIVUNI columns as Field objects for the generic data layer, one per column,
 * each with its column name, database type, table, display label and four positional flags. The
 * class inherits GenericModel and adds only these fields, so reading, validating and building
 * queries from them happen in that base class and in Field. The validator attributes on the
 * properties declare the limits for each value: maximum string lengths, numeric checks and date
 * formats. The column names and types line up one for one with the DataTableColumnAssignation
 * columns of EntUnidadesNSModel.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
	[DataContract]
	[Serializable]
	public class EntUnidadesNSRequest : GenericModel
	{
        /// <summary>
        /// The four trailing booleans are positional Field flags; CodigoEncargo sets only the last,
        /// while CodigoUnidad below is the only column here that sets all four, so copying a line
        /// to add a column means choosing these flags deliberately.
        /// </summary>
        private Field _CodigoEncargo = new Field("UNICODENC", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Código Encargo", false, false, false, true);
		private Field _CodigoUnidad = new Field("UNICODIGO", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTSIVUNI, "Código Unidad", true, true, true, true);
		private Field _Nombre = new Field("UNINOMPRO", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Nombre", false, false, false, false);
		private Field _Apellidos = new Field("UNIAPEPRO", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Apellidos", false, false, false, false);
		private Field _Nif = new Field("UNINIFPRO", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Nif", false, false, false, false);
		private Field _NumeroFinca = new Field("UNINUMFIN", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Número Finca", false, false, false, false);
		private Field _NombreRegistro = new Field("UNIREGNOM", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Nombre Registro", false, false, false, false);
		private Field _NumeroRegistro = new Field("UNIREGNUM", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Número Registro", false, false, false, false);
		/// <summary>
		/// Both date columns use DbType.DateTime, matching the DateTime properties of the model
		/// class.
		/// </summary>
		private Field _FechaSolicitud = new Field("UNIFECSOL", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTSIVUNI, "Fecha Solicitud", false, false, false, false);
		private Field _FechaRecepcion = new Field("UNIFECREC", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTSIVUNI, "Fecha Recepción", false, false, false, false);
		private Field _NombreFichero = new Field("UNIDIRPDF", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Nombre Fichero", false, false, false, false);
		private Field _SinNotaSimple = new Field("UNIDENENS", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTSIVUNI, "Sin Nota Simple", false, false, false, false);
		private Field _Observacion = new Field("UNICODOBS", System.Data.DbType.String, Tipos.TipoTablaBD.DGTSIVUNI, "Observación", false, false, false, false);
		
		public EntUnidadesNSRequest() 
		{
		}
				
		/// <summary>
		/// The number in each StringLengthValidator is the maximum length declared for that text
		/// column, for example 25 for Nombre, 50 for Apellidos and 500 for NombreFichero; a wider
		/// database column needs the attribute changed here too.
		/// </summary>
		[DataMember]
        [StringLengthValidator(250)]
        public Field CodigoEncargo
		{
            get { return _CodigoEncargo; }
            set { _CodigoEncargo = value; }
        }

		/// <summary>
		/// The two Int32 columns, CodigoUnidad and SinNotaSimple, get IsNumericValidator instead of
		/// a length limit.
		/// </summary>
		[DataMember]
        [IsNumericValidator()]
        public Field CodigoUnidad
		{
            get { return _CodigoUnidad; }
            set { _CodigoUnidad = value; }
        }

		[DataMember]
        [StringLengthValidator(25)]
        public Field Nombre
		{
            get { return _Nombre; }
            set { _Nombre = value; }
        }


		[DataMember]
        [StringLengthValidator(50)]
        public Field Apellidos
		{
            get { return _Apellidos; }
            set { _Apellidos = value; }
        }

		[DataMember]
        [StringLengthValidator(15)]
        public Field Nif
		{
            get { return _Nif; }
            set { _Nif = value; }
        }

		[DataMember]
        [StringLengthValidator(25)]
        public Field NumeroFinca
		{
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

		[DataMember]
        [StringLengthValidator(25)]
        public Field NombreRegistro
		{
            get { return _NombreRegistro; }
            set { _NombreRegistro = value; }
        }

		[DataMember]
        [StringLengthValidator(25)]
        public Field NumeroRegistro
		{
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

		/// <summary>
		/// FechaSolicitud and FechaRecepcion both carry DateFormatValidator, so the date checks are
		/// the same for each.
		/// </summary>
		[DataMember]
        [DateFormatValidator()]
        public Field FechaSolicitud
		{
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

		[DataMember]
        [DateFormatValidator()]
        public Field FechaRecepcion
		{
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

		[DataMember]
        [StringLengthValidator(500)]
        public Field NombreFichero
		{
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

		[DataMember]
        [IsNumericValidator()]
        public Field SinNotaSimple
		{
            get { return _SinNotaSimple; }
            set { _SinNotaSimple = value; }
        }

		/// <summary>
		/// Observacion is limited to 4 characters, far shorter than the other text columns; the
		/// model class keeps it as a plain string, so the limit only applies where this request is
		/// validated.
		/// </summary>
		[DataMember]
        [StringLengthValidator(4)]
        public Field Observacion
		{
            get { return _Observacion; }
            set { _Observacion = value; }
        }	
	}
}
