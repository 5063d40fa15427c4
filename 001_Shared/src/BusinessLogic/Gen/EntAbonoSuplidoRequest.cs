/*
 * Describes the AbonoSuplido query through GenericModel: each Field pairs a table-qualified column
 * expression with its DbType, owning table, display label and six boolean flags. The constructor
 * adds two inner-join Relations from AbonoSuplido to TipoSuplido and to Delegacion, so the aliased
 * name columns can be selected next to the base columns. Validation attributes on the properties
 * mark which inputs are required, must be numeric, or are limited to 50 characters. The aliases
 * used here are the column names that EntAbonoSuplidoModel reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
	[Serializable]
    [DataContract]
    public class EntAbonoSuplidoRequest : GenericModel
    {
		/// <summary>
		/// Id is the only Field with its first three flags set to true. The fourth flag is true
		/// exactly for the numeric fields (Id, IdAbono, IdTipoSuplido, Importe, IdDelegacion).
		/// </summary>
		private Field _Id = new Field("AbonoSuplido.Id", System.Data.DbType.Int32, TipoTablaBD.AbonoSuplido, "Id", true, true, true, true, false, false);
		private Field _IdAbono = new Field("AbonoSuplido.IdAbono", System.Data.DbType.Int32, TipoTablaBD.AbonoSuplido, "Id Abono", false, false, false, true, false, false);
		private Field _IdTipoSuplido = new Field("AbonoSuplido.IdTipoSuplido", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.AbonoSuplido, "Id Tipo Suplido", false, false, false, true, false, false);
		private Field _Importe = new Field("AbonoSuplido.Importe", System.Data.DbType.Decimal, TipoTablaBD.AbonoSuplido, "Importe", false, false, false, true, false, false);
		/// <summary>
		/// This expression belongs to the TipoSuplido table and is aliased, so it resolves only
		/// because the constructor joins TipoSuplido. The alias is the column name that
		/// EntAbonoSuplidoModel.TipoSuplido reads.
		/// </summary>
		private Field _TipoSuplido = new Field("TipoSuplido.Nombre AS TipoSuplido", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.TipoSuplido, "Tipo Suplido", false, false, false, false, false, false);
		private Field _IdExpediente = new Field("AbonoSuplido.IdExpediente", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.AbonoSuplido, "Id Expediente", false, false, false, false, false, false);
		private Field _IdOperacion = new Field("AbonoSuplido.IdOperacion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.AbonoSuplido, "Id Operación", false, false, false, false, false, false);
		private Field _IdReferenciaCliente = new Field("AbonoSuplido.IdReferenciaCliente", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.AbonoSuplido, "Id Referencia Cliente", false, false, false, false, false, false);
		private Field _IdDelegacion = new Field("AbonoSuplido.IdDelegacion", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.AbonoSuplido, "Id Delegación", false, false, false, true, false, false);
		/// <summary>
		/// Like TipoSuplido, this column comes from a joined table, here Delegacion. It is aliased
		/// NombreDelegacion to match the model's column assignation.
		/// </summary>
		private Field _Delegacion = new Field("Delegacion.Nombre AS NombreDelegacion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Delegacion, "Nombre Delegación", false, false, false, false, false, false);

	    /// <summary>
	    /// Both relations are inner joins. A row whose IdTipoSuplido or IdDelegacion has no
	    /// matching Id in the joined table therefore has nothing to pair with in that join.
	    /// </summary>
	    public EntAbonoSuplidoRequest():base()
        {
		    List<Condition> conditions = new List<Condition>();

		    // The condition is written in the same table.column form as the Field expressions
		    // above, pairing AbonoSuplido.IdTipoSuplido with TipoSuplido.Id.
		    conditions.Add(new Condition($"{TipoTablaBD.AbonoSuplido}.{"IdTipoSuplido"}", $"{TipoTablaBD.TipoSuplido}.{"Id"}"));
		    Relation relation = new Relation(TipoTablaBD.AbonoSuplido, TipoTablaBD.TipoSuplido, RelationType.inner, conditions);
		    RelationList.Add(relation);
		    // The Delegacion relation gets a new condition list, so its condition is not mixed
		    // into the TipoSuplido relation's list.
		    List<Condition> delegacionConditions = new List<Condition>();

		    delegacionConditions.Add(new Condition($"{TipoTablaBD.AbonoSuplido}.{"IdDelegacion"}", $"{TipoTablaBD.Delegacion}.{"Id"}"));
		    Relation delegacionRelation = new Relation(TipoTablaBD.AbonoSuplido, TipoTablaBD.Delegacion, RelationType.inner, delegacionConditions);
		    RelationList.Add(delegacionRelation);
        }

		[DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		
		/// <summary>
		/// IdAbono and IdTipoSuplido are required but carry no numeric check, unlike Importe and
		/// IdDelegacion.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
        public Field IdAbono
        {
            get { return _IdAbono; }
            set { _IdAbono = value; }
        }
		
		[DataMember]
		[RequiredFieldValidator]
        public Field IdTipoSuplido
        {
            get { return _IdTipoSuplido; }
            set { _IdTipoSuplido = value; }
        }
		
		[DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
		
		[DataMember]
        public Field TipoSuplido
        {
            get { return _TipoSuplido; }
            set { _TipoSuplido = value; }
        }
		
		/// <summary>
		/// IdExpediente, IdReferenciaCliente and IdOperacion are optional strings limited to 50
		/// characters each.
		/// </summary>
		[DataMember]
		[StringLengthValidator(50)]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

	    [DataMember]
	    [StringLengthValidator(50)]
	    public Field IdReferenciaCliente
	    {
	        get { return _IdReferenciaCliente; }
	        set { _IdReferenciaCliente = value; }
	    }

		[DataMember]
        [StringLengthValidator(50)]
        public Field IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
		
		[DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
		
		/// <summary>
		/// The joined display columns TipoSuplido and Delegacion carry no validators, because they
		/// are read from other tables rather than entered for this row.
		/// </summary>
		[DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


    }
}
