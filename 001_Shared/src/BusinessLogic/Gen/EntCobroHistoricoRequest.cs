/*
 * Describes the CobroHistorico query through GenericModel: each Field pairs a qualified column
 * expression with its DbType, table, label and flags. The constructor adds one inner-join Relation
 * to Usuario, so the user's name can be selected as NombreUsuario. Validation attributes make the
 * id, action and date fields required, require numeric or date formats where needed, and cap
 * Descripcion at 250 characters.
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
    public class EntCobroHistoricoRequest : GenericModel
    {
		private Field _Id = new Field("CobroHistorico.Id", System.Data.DbType.Int32, TipoTablaBD.CobroHistorico, "Id", true, true, true, true, false, false);
		private Field _IdCobro = new Field("CobroHistorico.IdCobro", System.Data.DbType.Int32, TipoTablaBD.CobroHistorico, "Id Cobro", false, false, false, true, false, false);
		private Field _Fecha = new Field("CobroHistorico.Fecha", System.Data.DbType.DateTime, TipoTablaBD.CobroHistorico, "Fecha", false, false, false, true, false, false);
		private Field _IdUsuario = new Field("CobroHistorico.IdUsuario", System.Data.DbType.Int32, TipoTablaBD.CobroHistorico, "Id Usuario", false, false, false, true, false, false);
		private Field _IdAccion = new Field("CobroHistorico.IdAccion", System.Data.DbType.Int32, TipoTablaBD.CobroHistorico, "Id Accion", false, false, false, true, false, false);
		private Field _Descripcion = new Field("CobroHistorico.Descripcion", System.Data.DbType.String, TipoTablaBD.CobroHistorico, "Descripción", false, false, false, false, false, false);
		/// <summary>
		/// The only Field drawn from another table. It depends on the Usuario relation that the
		/// constructor adds, and it is aliased so that EntCobroHistoricoModel.NombreUsuario can
		/// find it.
		/// </summary>
		private Field _NombreUsuario = new Field("Usuario.Nombre AS NombreUsuario", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Usuario, "Nombre Usuario", false, false, false, false, false, false);
		
		#region Constructor
		public EntCobroHistoricoRequest():base()
        {			            
		    // The join condition pairs CobroHistorico.IdUsuario with Usuario.Id. Because the join
		    // is inner, a history row whose IdUsuario matches no user has no pairing in it.
		    List<Condition> conditions = new List<Condition>();

		    conditions.Add(new Condition($"{TipoTablaBD.CobroHistorico}.{"IdUsuario"}", $"{TipoTablaBD.Usuario}.{"Id"}"));
		    Relation relation = new Relation(TipoTablaBD.CobroHistorico, Shared.Tipos.TipoTablaBD.Usuario, RelationType.inner, conditions);
		    RelationList.Add(relation);
		}
		#endregion

		[DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		
		[DataMember]
		[RequiredFieldValidator]		
        [IsNumericValidator]
        public Field IdCobro
        {
            get { return _IdCobro; }
            set { _IdCobro = value; }
        }
		
		/// <summary>
		/// Fecha must be present and must pass DateFormatValidator, not the numeric check used on
		/// the id fields.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]		
        [DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
		
		[DataMember]
		[RequiredFieldValidator]		
        [IsNumericValidator]
        public Field IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

		/// <summary>
		/// NombreUsuario has no validators, since it is a display value from the joined Usuario
		/// table.
		/// </summary>
		[DataMember]
        public Field NombreUsuario
		{						
		    get{ return _NombreUsuario; }
            set{ _NombreUsuario = value; }
		}
		
		[DataMember]
		[RequiredFieldValidator]				
        [IsNumericValidator]
        public Field IdAccion
        {
            get { return _IdAccion; }
            set { _IdAccion = value; }
        }
		
		/// <summary>
		/// Descripcion is the only optional input here. It may be left empty, but it is limited to
		/// 250 characters.
		/// </summary>
		[DataMember]		
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
