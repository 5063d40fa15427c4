/*
 * Describes one row of table DGTTESSAI as Field objects. Each Field holds a column name, a DbType,
 * the table name, a label and boolean flags, and validation attributes sit on the properties that
 * expose them. Every field names DGTTESSAI. No constructor is declared, so, unlike
 * EntSaldoRequest, nothing is added to RelationList. Instances travel inside
 * EntSaldoRequest.IntervinientesSaldo.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Solicitud de base de datos para la intervinientes cuenta
    /// </summary>
	[Serializable]
	[DataContract]
    public class EntSaldoIntervinientesRequest : GenericModel
	
		{
		
		/// <summary>
		/// Codigo is the only field built with six flags instead of four, the only one whose third
		/// flag is true, and the only one with no validator attribute.
		/// </summary>
		private Field _Codigo = new Field("TSICODIGO", DbType.Int32, "DGTTESSAI", "Código", false, true, true, true, false, false);
		/// <summary>
		/// DataMember lets the data contract serializer write the property, while Serializable
		/// makes binary serialization write the private backing field. The two paths agree only
		/// while each accessor just returns or stores its field.
		/// </summary>
		[DataMember]
		public Field Codigo
			{
				get { return _Codigo; }
				set { _Codigo = value; }
			}
		
		/// <summary>
		/// Delegacion, CodigoExpediente, CodigoProtocolo and CodigoSaldo pass true as the second
		/// and fourth flag, the same pattern as the identifying fields of EntSaldoRequest. The
		/// descriptive fields from Nombre onward pass all four flags as false.
		/// </summary>
		private Field _Delegacion = new Field("TSIDELEGA", DbType.String, "DGTTESSAI", "Delegación", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(3)]
		[IsBranchProperty]
		public Field Delegacion
			{
				get { return _Delegacion; }
				set { _Delegacion = value; }
			}
		
		private Field _CodigoExpediente = new Field("TSICODEXP", DbType.Decimal, "DGTTESSAI", "Código Expediente", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoExpediente
			{
				get { return _CodigoExpediente; }
				set { _CodigoExpediente = value; }
			}
		
		private Field _CodigoProtocolo = new Field("TSICODPRO", DbType.Decimal, "DGTTESSAI", "Código Protocolo", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoProtocolo
			{
				get { return _CodigoProtocolo; }
				set { _CodigoProtocolo = value; }
			}
		
		/// <summary>
		/// CodigoSaldo is Int32, the same DbType as EntSaldoRequest.Codigo, while CodigoExpediente
		/// and CodigoProtocolo are Decimal.
		/// </summary>
		private Field _CodigoSaldo = new Field("TSICODTSA", DbType.Int32, "DGTTESSAI", "Código Saldo", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoSaldo
			{
				get { return _CodigoSaldo; }
				set { _CodigoSaldo = value; }
			}
		
		private Field _Nombre = new Field("TSINOMBRE", DbType.String, "DGTTESSAI", "Nombre", false, false, false, false);
		[DataMember]
		[StringLengthValidator(40)]
		public Field Nombre
			{
				get { return _Nombre; }
				set { _Nombre = value; }
			}
		
		private Field _PrimerApellido = new Field("TSIPAPELL", DbType.String, "DGTTESSAI", "Primer Apellido", false, false, false, false);
		[DataMember]
		[StringLengthValidator(40)]
		public Field PrimerApellido
			{
				get { return _PrimerApellido; }
				set { _PrimerApellido = value; }
			}
		
		private Field _SegundoApellido = new Field("TSISAPELL", DbType.String, "DGTTESSAI", "Segundo Apellido", false, false, false, false);
		[DataMember]
		[StringLengthValidator(40)]
		public Field SegundoApellido
			{
				get { return _SegundoApellido; }
				set { _SegundoApellido = value; }
			}
		
		/// <summary>
		/// NIF is a String column, so only the attached validators constrain its content; no format
		/// is checked in this class.
		/// </summary>
		private Field _NIF = new Field("TSINUMNIF", DbType.String, "DGTTESSAI", "NIF", false, false, false, false);
		[DataMember]
		[StringLengthValidator(10)]
		public Field NIF
			{
				get { return _NIF; }
				set { _NIF = value; }
			}
		
		private Field _GradoIntervencion = new Field("TSIGRAINT", DbType.String, "DGTTESSAI", "Grado Intervención", false, false, false, false);
		[DataMember]
		[StringLengthValidator(20)]
		public Field GradoIntervencion
			{
				get { return _GradoIntervencion; }
				set { _GradoIntervencion = value; }
			}
		
		
    }
}
