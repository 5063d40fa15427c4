/*
 * Describes an EquivalenciaCuenta record that pairs Cuenta10 with Cuenta8, each held both as a
 * string and by id. It uses Field objects laid out like the other request classes. Every property
 * after Id carries RequiredFieldValidator, and the constructor sets nothing.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
	public class EntEquivalenciaCuentaRequest : GenericModel 	 
	{ 
        //==========================================================
        //	CONSTRUCTOR: Inicializar atributos Modelo de negocio
        //==========================================================
        public EntEquivalenciaCuentaRequest()
        {
        }
		
		
		//==========================================================
		//	DECLARACIÓN Y REGLAS DE LAS PROPIEDADES/PARÁMETROS
		//==========================================================		
		private	Field _Id = new Field("EquivalenciaCuenta.Id", DbType.Int32,	TipoTablaBD.EquivalenciaCuenta, "Id", true, true, true, true, false, false);
		/// <summary>
		/// The string labels read "Cuenta 10" and "Cuenta 8" with a space, while the id labels have
		/// none.
		/// </summary>
		private	Field _Cuenta10 = new Field("EquivalenciaCuenta.Cuenta10", DbType.String,	TipoTablaBD.EquivalenciaCuenta, "Cuenta 10", false, false, false, true, false, false);
		private	Field _Cuenta8 = new Field("EquivalenciaCuenta.Cuenta8", DbType.String,	TipoTablaBD.EquivalenciaCuenta, "Cuenta 8", false, false, false, true, false, false);
		/// <summary>
		/// The id fields pass null and a TipoBusqueda value where other fields pass two false
		/// flags. IdCuenta10 uses TipoBusqueda.Cuenta and IdCuenta8 uses
		/// TipoBusqueda.CuentaContable, so the two ids are tied to different TipoBusqueda values.
		/// </summary>
		private	Field _IdCuenta10 = new Field("EquivalenciaCuenta.IdCuenta10", DbType.Int32,	TipoTablaBD.EquivalenciaCuenta,"IdCuenta10", false, false, false, true, null, TipoBusqueda.Cuenta);
		private	Field _IdCuenta8 = new Field("EquivalenciaCuenta.IdCuenta8", DbType.Int32,	TipoTablaBD.EquivalenciaCuenta,"IdCuenta8", false, false, false, true, null, TipoBusqueda.CuentaContable);		

        /// <summary>
        /// Id is the only property here without RequiredFieldValidator. Its first four flags are
        /// true, as for Id in EntAbonoDescuentoRequest.
        /// </summary>
        [DataMember]
		public	Field Id { get { return _Id ; } set { _Id = value; } }
		[DataMember]
		[RequiredFieldValidator]
		public	Field Cuenta10 { get { return _Cuenta10 ; } set { _Cuenta10 = value; } }
		[DataMember]
		[RequiredFieldValidator]
		public	Field Cuenta8 { get { return _Cuenta8 ; } set { _Cuenta8 = value; } }
		[DataMember]
		[RequiredFieldValidator]
		public	Field IdCuenta10 { get { return _IdCuenta10 ; } set { _IdCuenta10 = value; } }
		[DataMember]
		[RequiredFieldValidator]
		public	Field IdCuenta8 { get { return _IdCuenta8 ; } set { _IdCuenta8 = value; } }					
    }
}
