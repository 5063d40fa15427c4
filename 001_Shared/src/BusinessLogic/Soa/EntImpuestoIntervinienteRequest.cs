/*
 * Describes one ImpuestoInterviniente row as a serializable request model. Each property wraps a
 * Field that ties a column to a DbType, a table, a label and validator attributes. Three further
 * fields select the Nombre column of TipoDocumentoIdentificativo, TipoVia and Municipio under
 * aliases. The constructor adds the joins those three fields depend on to the inherited
 * RelationList, so every new instance carries them along with its own freshly built Field objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Soa;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// Because of DataContract, the data contract holds only the properties marked DataMember: all
    /// twenty Field properties here, and none of the private backing fields directly.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntImpuestoIntervinienteRequest : GenericModel
    {
		#region Propiedades de la clase

		
		/// <summary>
		/// Id is the only field whose first four flags are all true. Unlike every other
		/// ImpuestoInterviniente column, it carries no validator attribute.
		/// </summary>
		private Field _Id = new Field("ImpuestoInterviniente.Id", DbType.Int32, TipoTablaBD.ImpuestoInterviniente, "Id", true, true, true, true, false, false);
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			// Assigning a new Field replaces the one built above, together with its column
			// expression, table, type and label, so a caller that swaps it must supply equivalent
			// settings.
			set { _Id = value; }
		}

		
		/// <summary>
		/// The fourth flag is true here, as on every other property that carries
		/// RequiredFieldValidator: IdImpuesto, TipoInterviniente, IdTipoDocumento and
		/// DocumentoIdentificativo.
		/// </summary>
		private Field _IdImpuesto = new Field("ImpuestoInterviniente.IdImpuesto", DbType.Int32, TipoTablaBD.ImpuestoInterviniente, "Código Impuesto", false, false, false, true);
		[Generic.Validation.RequiredFieldValidator]
		[Generic.Validation.IsNumericValidator]
		[DataMember]
		public Field IdImpuesto
		{
			get { return _IdImpuesto; }
			set { _IdImpuesto = value; }
		}

		
		/// <summary>
		/// This is the only field that passes a type, typeof(TipoInterviniente), in the slot where
		/// IdTipoDocumento and IdTipoVia pass a TipoBusqueda value instead.
		/// </summary>
		private Field _TipoInterviniente = new Field("ImpuestoInterviniente.TipoInterviniente", DbType.Int32, TipoTablaBD.ImpuestoInterviniente, "Tipo Interviniente", false, false, false, true, typeof(TipoInterviniente), null);
		[Generic.Validation.RequiredFieldValidator]
		[Generic.Validation.IsNumericValidator]
		[DataMember]
		public Field TipoInterviniente
		{
			get { return _TipoInterviniente; }
			set { _TipoInterviniente = value; }
		}

		
		/// <summary>
		/// A Decimal column with only a numeric check, so it may be left empty, unlike the required
		/// Int32 keys above.
		/// </summary>
		private Field _PorcentajeParticipacion = new Field("ImpuestoInterviniente.PorcentajeParticipacion", DbType.Decimal, TipoTablaBD.ImpuestoInterviniente, "% Participación", false, false, false, false);
		[Generic.Validation.IsNumericValidator]
		[DataMember]
		public Field PorcentajeParticipacion
		{
			get { return _PorcentajeParticipacion; }
			set { _PorcentajeParticipacion = value; }
		}

		
		/// <summary>
		/// Name parts are capped at 20, 40 and 20 characters for Nombre, Apellido1_Razon and
		/// Apellido2, and none of them is required.
		/// </summary>
		private Field _Nombre = new Field("ImpuestoInterviniente.Nombre", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Nombre", false, false, false, false);
		[Generic.Validation.StringLengthValidator(20)]
		[DataMember]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}

		
		private Field _Apellido1_Razon = new Field("ImpuestoInterviniente.Apellido1_Razon", DbType.String, TipoTablaBD.ImpuestoInterviniente, "1r Apellido o Razon Social", false, false, false, false);
		[Generic.Validation.StringLengthValidator(40)]
		[DataMember]
		public Field Apellido1_Razon
		{
			get { return _Apellido1_Razon; }
			set { _Apellido1_Razon = value; }
		}

		
		private Field _Apellido2 = new Field("ImpuestoInterviniente.Apellido2", DbType.String, TipoTablaBD.ImpuestoInterviniente, "2º Apellido", false, false, false, false);
		[Generic.Validation.StringLengthValidator(20)]
		[DataMember]
		public Field Apellido2
		{
			get { return _Apellido2; }
			set { _Apellido2 = value; }
		}

		
		/// <summary>
		/// IdTipoDocumento is required, which matches the inner join to TipoDocumentoIdentificativo
		/// set up in the constructor.
		/// </summary>
		private Field _IdTipoDocumento = new Field("ImpuestoInterviniente.IdTipoDocumento", DbType.Int32, TipoTablaBD.ImpuestoInterviniente, "Id Tipo Documento", false, false, false, true, null, TipoBusqueda.SkyNetTipoDocumentoIdentificativo);
		[Generic.Validation.RequiredFieldValidator]
		[Generic.Validation.IsNumericValidator]
		[DataMember]
		public Field IdTipoDocumento
		{
			get { return _IdTipoDocumento; }
			set { _IdTipoDocumento = value; }
		}

		
		/// <summary>
		/// The identifying document is kept as a string of at most 20 characters and is the only
		/// required text field.
		/// </summary>
		private Field _DocumentoIdentificativo = new Field("ImpuestoInterviniente.DocumentoIdentificativo", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Documento Identificativo", false, false, false, true);
		[Generic.Validation.StringLengthValidator(20)]
		[Generic.Validation.RequiredFieldValidator]
		[DataMember]
		public Field DocumentoIdentificativo
		{
			get { return _DocumentoIdentificativo; }
			set { _DocumentoIdentificativo = value; }
		}

		
		/// <summary>
		/// Optional, like IdMunicipio, and both are joined with left joins, so an empty value does
		/// not remove the row from joined results.
		/// </summary>
		private Field _IdTipoVia = new Field("ImpuestoInterviniente.IdTipoVia", DbType.Int32, TipoTablaBD.ImpuestoInterviniente, "Id Tipo Via", false, false, false, false, null, TipoBusqueda.SkyNetTipoVia);
		[Generic.Validation.IsNumericValidator]
		[DataMember]
		public Field IdTipoVia
		{
			get { return _IdTipoVia; }
			set { _IdTipoVia = value; }
		}

		
		private Field _NombreVia = new Field("ImpuestoInterviniente.NombreVia", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Nombre Via", false, false, false, false);
		[Generic.Validation.StringLengthValidator(60)]
		[DataMember]
		public Field NombreVia
		{
			get { return _NombreVia; }
			set { _NombreVia = value; }
		}

		
		/// <summary>
		/// Numero is a string capped at 5, so a value such as 12B fits. CodigoPostal is likewise a
		/// 5-character string, which keeps a leading zero as in 01001.
		/// </summary>
		private Field _Numero = new Field("ImpuestoInterviniente.Numero", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Número", false, false, false, false);
		[Generic.Validation.StringLengthValidator(5)]
		[DataMember]
		public Field Numero
		{
			get { return _Numero; }
			set { _Numero = value; }
		}

		
		private Field _Escalera = new Field("ImpuestoInterviniente.Escalera", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Escalera", false, false, false, false);
		[Generic.Validation.StringLengthValidator(3)]
		[DataMember]
		public Field Escalera
		{
			get { return _Escalera; }
			set { _Escalera = value; }
		}

		
		private Field _Piso = new Field("ImpuestoInterviniente.Piso", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Piso", false, false, false, false);
		[Generic.Validation.StringLengthValidator(3)]
		[DataMember]
		public Field Piso
		{
			get { return _Piso; }
			set { _Piso = value; }
		}

		
		private Field _Puerta = new Field("ImpuestoInterviniente.Puerta", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Puerta", false, false, false, false);
		[Generic.Validation.StringLengthValidator(3)]
		[DataMember]
		public Field Puerta
		{
			get { return _Puerta; }
			set { _Puerta = value; }
		}

		
		private Field _CodigoPostal = new Field("ImpuestoInterviniente.CodigoPostal", DbType.String, TipoTablaBD.ImpuestoInterviniente, "Código Postal", false, false, false, false);
		[Generic.Validation.StringLengthValidator(5)]
		[DataMember]
		public Field CodigoPostal
		{
			get { return _CodigoPostal; }
			set { _CodigoPostal = value; }
		}

		
		private Field _IdMunicipio = new Field("ImpuestoInterviniente.IdMunicipio", DbType.Int32, TipoTablaBD.ImpuestoInterviniente, "Código Municipio", false, false, false, false);
		[Generic.Validation.IsNumericValidator]
		[DataMember]
		public Field IdMunicipio
		{
			get { return _IdMunicipio; }
			set { _IdMunicipio = value; }
		}

		
		/// <summary>
		/// The AS alias names the selected column after the property, so the Nombre of the joined
		/// table comes back as TipoDocumento. These three display fields pass six false flags and
		/// carry no validators.
		/// </summary>
		private Field _TipoDocumento = new Field("TipoDocumentoIdentificativo.Nombre AS TipoDocumento", DbType.String, TipoTablaBD.TipoDocumentoIdentificativo, "Tipo Documento", false, false, false, false, false, false);
		[DataMember]
		public Field TipoDocumento
		{
			get { return _TipoDocumento; }
			set { _TipoDocumento = value; }
		}

		
		private Field _TipoVia = new Field("TipoVia.Nombre AS TipoVia", DbType.String, TipoTablaBD.TipoVia, "Tipo Via", false, false, false, false, false, false);
		[DataMember]
		public Field TipoVia
		{
			get { return _TipoVia; }
			set { _TipoVia = value; }
		}

		
		private Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false, false, false);
		[DataMember]
		public Field Municipio
		{
			get { return _Municipio; }
			set { _Municipio = value; }
		}

		#endregion

		#region Constructor

		/// <summary>
        /// Constructor
        /// </summary>
		public EntImpuestoIntervinienteRequest()
        {

			//Relación 1: ImpuestoInterviniente.IdTipoDocumento = TipoDocumentoIdentificativo.Id
			List<Condition> ConditionList1 = new List<Condition>();
			// Both sides are formatted as table identifier, dot, column, matching the column
			// expressions used by the Field definitions above.
			ConditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoInterviniente, "IdTipoDocumento"), string.Format("{0}.{1}", TipoTablaBD.TipoDocumentoIdentificativo, "Id")));
			
			// As an inner join, a row whose IdTipoDocumento finds no
			// TipoDocumentoIdentificativo.Id match drops out of joined results. This is stricter
			// than the two left joins that follow.
			Relation Relation1 = new Relation(TipoTablaBD.ImpuestoInterviniente, TipoTablaBD.TipoDocumentoIdentificativo, RelationType.InnerJoin, ConditionList1);
			this.RelationList.Add(Relation1);


			//Relación 2: ImpuestoInterviniente.IdTipoVia = TipoVia.Id
			List<Condition> ConditionList2 = new List<Condition>();
			ConditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoInterviniente, "IdTipoVia"), string.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
			
			// Left join on IdTipoVia against TipoVia.Id, the table behind the TipoVia display
			// field.
			Relation Relation2 = new Relation(TipoTablaBD.ImpuestoInterviniente, TipoTablaBD.TipoVia, RelationType.LeftJoin, ConditionList2);
			this.RelationList.Add(Relation2);


			//Relación 3: ImpuestoInterviniente.IdMunicipio = Municipio.Id
			List<Condition> ConditionList3 = new List<Condition>();
			ConditionList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoInterviniente, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
			
			// Left join on IdMunicipio against Municipio.Id, the table behind the Municipio
			// display field.
			Relation Relation3 = new Relation(TipoTablaBD.ImpuestoInterviniente, TipoTablaBD.Municipio, RelationType.LeftJoin, ConditionList3);
			// All three relations start from ImpuestoInterviniente, so each joined table hangs
			// directly off the base table rather than off another join.
			this.RelationList.Add(Relation3);

            
        }

        #endregion
    }
}
