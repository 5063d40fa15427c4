/*
 * Declares the query and validation shape of a security group row in ADMGRUPO as a GenericModel
 * whose Field members carry column, DbType, table and label, with per-property check attributes.
 * It defines no constructor and registers no joins, so only the implicit parameterless constructor
 * runs. It has neither the Serializable attribute nor a GetObjectData override, only its
 * DataContract.
 */
using System;

using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;

using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Seguridad
{
	[DataContract]	
	public class EntGrupoRequest : GenericModel
	{	
		#region Privates
        
		/// <summary>
		/// Id is the only field with all four leading flags true; its property checks the value as
		/// numeric but does not require it.
		/// </summary>
		private Field _Id = new Field("GRUID",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
				"Id",
				true,
				true,
				true,
				true,
				false, false);
		
		private Field _Nombre = new Field("GRUNOMBRE",
				DbType.String,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
                "Nombre", 
                false,
                false,
                false, 
                true); 	
        /// <summary>
        /// Nombre and this privacy level both pass true as the fourth flag, and both properties are
        /// required.
        /// </summary>
        private Field _NivelPrivacidadDocumentacion = new Field("GRUNIVELP",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
                "NivelP",
				false,
				false,
				false,
				true); 	

		
		private Field _Descripcion = new Field("GRUDESCRIPCION",
				DbType.String,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
				"Descripción",
				false,
				false,
				false,
				false);
		
	
		/// <summary>
		/// All three log fields pass true as the fourth flag and use the ten-argument overload; of
		/// the three, only LogUsuario has a validator.
		/// </summary>
		private Field _LogAltaBD = new Field("GRUALTABD",
				DbType.DateTime,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
                "Alta BD",
                false,
                false,
                false,
                true,
                false, false);
		
		private Field _LogModBD = new Field("GRUMODBD",
				DbType.DateTime,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
                "Mod BD",
                false,
                false,
                false,
                true,
                false, false);
		
		private Field _LogUsuarioBD = new Field("GRUUSUARIO",
				DbType.String,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
                "Usuario",
                false,
                false,
                false, 
                true,
                false, false);
       
		/// <summary>
		/// Uses a mixed-case column name and passes typeof(TipoAplicacion) as an extra argument,
		/// giving Field that enum type alongside the Int32 DbType.
		/// </summary>
		private Field _TipoAplicacion = new Field("GruTipoAplicacion",
				DbType.Int32,
                Shared.Tipos.TipoTablaBD.ADMGRUPO,
                "Tipo Aplicación",
				false,
				false,
				false,
				false,typeof(TipoAplicacion));

        #endregion

        #region Constructors

        #endregion

        #region Properties

		[DataMember]
		[IsNumericValidator]
		public Field Id { 
			get{ return _Id;}
			set{ _Id = value;}
		}

		[DataMember]
		[StringLengthValidator(50)]
		[RequiredFieldValidator]
		public Field Nombre { 
			get{ return _Nombre;}
			set{ _Nombre = value;}
		}

		[DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field NivelPrivacidadDocumentacion { 
			get{ return _NivelPrivacidadDocumentacion;}
			set{ _NivelPrivacidadDocumentacion = value;}
		}

		[DataMember]
		[StringLengthValidator(512)]
		public Field Descripcion { 
			get{ return _Descripcion;}
			set{ _Descripcion = value;}
		}
		
		[DataMember]
		public  Field LogAltaBD { 
			get{ return _LogAltaBD;}
			set{ _LogAltaBD = value;}
		}
		[DataMember]
		public Field LogModBD
		{
			get{ return _LogModBD;}
			set{ _LogModBD = value;}
		}
		
		/// <summary>
		/// The public name LogUsuario wraps the field _LogUsuarioBD, which maps to the GRUUSUARIO
		/// column.
		/// </summary>
		[DataMember]
		[StringLengthValidator(50)]
		public Field LogUsuario { 
			get{ return _LogUsuarioBD;}
			set{ _LogUsuarioBD = value;}
		}

		[DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field TipoAplicacion { 
			get{ return _TipoAplicacion;}
			set{ _TipoAplicacion = value;}
		}

        #endregion
    }
}
