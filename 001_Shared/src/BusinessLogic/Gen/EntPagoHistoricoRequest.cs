/*
 * Describes a query over PagoHistorico as a GenericModel. Seven Field objects give each column's
 * expression, DbType, table and label. The constructor adds one INNER_JOIN so the user's name can
 * be read alongside each history row. The properties expose the fields for serialization, with
 * attributes marking IdPago, Fecha, IdUsuario and IdAccion as required and Descripcion as limited
 * to 250.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Validation;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
#endregion


namespace Shared.BusinessLogic.Gen
{
	[DataContract, Serializable]
    public class EntPagoHistoricoRequest : GenericModel
	{
		/// <summary>
		/// Id alone passes true for the first three flags; the other six fields pass false there.
		/// </summary>
		Field _Id= new Field("PagoHistorico.Id", DbType.Int32, TipoTablaBD.PagoHistorico, "Id", true, true, true, true, false, false); 
		Field _IdPago= new Field("PagoHistorico.IdPago", DbType.Int32, TipoTablaBD.PagoHistorico, "Id Pago", false, false, false, true, false, false); 
		Field _Fecha= new Field("PagoHistorico.Fecha", DbType.DateTime, TipoTablaBD.PagoHistorico, "Fecha", false, false, false, true, false, false); 
		Field _IdUsuario= new Field("PagoHistorico.IdUsuario", DbType.Int32, TipoTablaBD.PagoHistorico, "Id Usuario", false, false, false, true, false, false); 
		Field _IdAccion= new Field("PagoHistorico.IdAccion", DbType.Int32, TipoTablaBD.PagoHistorico, "Id Acción", false, false, false, true, false, false); 
		Field _Descripcion= new Field("PagoHistorico.Descripcion", DbType.String, TipoTablaBD.PagoHistorico, "Descripción", false, false, false, false, false, false); 
		/// <summary>
		/// This field comes from Usuario, not PagoHistorico, under the alias NombreUsuario, which
		/// matches the column name in EntPagoHistoricoModel. The constructor's relation is what
		/// links the two tables.
		/// </summary>
		Field _NombreUsuario= new Field("Usuario.Nombre AS NombreUsuario", DbType.String, TipoTablaBD.Usuario, "Nombre Usuario", false, false, false, false, false, false); 
		
		public EntPagoHistoricoRequest()
		{
            // Links PagoHistorico.IdUsuario to Usuario.Id, with both sides formatted as
            // "table.column" strings.
            List<Condition> conds1 = new List<Condition>();
            conds1.Add(new Condition(String.Format("{0}.{1}",TipoTablaBD.PagoHistorico, "IdUsuario"), String.Format("{0}.{1}",TipoTablaBD.Usuario, "Id")));
            Relation rel1 = new Relation(TipoTablaBD.PagoHistorico, TipoTablaBD.Usuario, RelationType.INNER_JOIN, conds1);
            RelationList.Add(rel1);
        }
    
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
    
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field IdPago
		{
			get { return _IdPago; }
			set { _IdPago = value; }
		}
    
		/// <summary>
		/// Fecha is declared as DbType.DateTime and is checked for both presence and date format.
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
    
		[DataMember]
		public Field NombreUsuario
		{
			get { return _NombreUsuario; }
			set { _NombreUsuario = value; }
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
		/// Descripcion is the only field in this request with a length limit and is not marked
		/// required.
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
