/*
 * Holds one Oficina record as plain mutable state: each property wraps a backing field with no
 * checks, and every property but one carries a DataMember mark and a DataTableColumnAssignation
 * tag. Most tags use the OFI prefix. The descriptive names that sit beside numeric codes
 * (Provincia, Poblacion, NombreProcedencia, ComunidadAutonoma, ProveedorMensajería,
 * TarifaProveedor, Preparador) carry other tags, such as PRONOMBRE1, MUNNOMBRE or CAUNOMBRE. Each
 * code and its name are separate fields, so setting one never updates the other. MultiSeleccion is
 * the only property with neither attribute.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness ;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[Serializable()]
	[DataContract()]
	public class EntOficinaModel
	{
		/// <summary>
		/// _Codigo is a String, unlike Int32 codes such as _CodigoProcedencia, so comparisons on it
		/// are textual: "7" and "07" are different codes.
		/// </summary>
		private String _Codigo = "";
		/// <summary>
		/// Numeric codes default to 0 and text to empty, so an unset code reads as 0 rather than
		/// null. DataContractSerializer skips field initializers, so these defaults hold only for
		/// instances created with new; a member missing from a payload comes back as null or 0.
		/// </summary>
		private Int32 _CodigoProcedencia = 0;
		private String _Nombre = "";
		private String _Direccion = "";
		private String _Telefono = "";
		private String _Observacion = "";
		private String _Email = "";
		private String _Fax = "";
		private String _CodigoPostal = "";
		private String _Provincia = "";
		private String _Poblacion = "";
		private String _Contacto = "";
		private String _Zona = "";
		private Int32 _CodigoZona = 0;
		/// <summary>
		/// PasswordWeb is a plain string with a DataMember mark, so it is written out with every
		/// other member whenever the instance is serialized.
		/// </summary>
		private String _PasswordWeb = "";
		private String _Cuenta = "";
		private String _AGP = "";
		/// <summary>
		/// The INE codes are strings, so leading zeros are kept. They are stored apart from the
		/// Provincia and Poblacion names and are never checked against them.
		/// </summary>
		private String _CodigoINEProvincia = "";
		private String _CodigoINEPoblacion = "";
		private Int32 _CodigoComunidadAutonoma = 0;
		private Int32 _CodigoProveedor = 0;
		private Int32 _CodigoTarifaProveedor = 0;
        private String _NombreProcedencia = "";
        private String _ComunidadAutonoma = "";
        /// <summary>
        /// The field and property names contain an accented í. Because DataMember sets no Name, the
        /// serialized member name carries that same character.
        /// </summary>
        private String _ProveedorMensajería = "";
        private String _TarifaProveedor = "";
		/// <summary>
		/// _FechaBaja starts at DateTime.MinValue; nothing in the class reads it or derives any
		/// state from it.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
		private String _DelegacionAperturaExp = "";
        private Int32 _CodigoPreparador = 0;
        private String _Preparador = "";
        private Boolean _MultiSeleccion = false;

		/// <summary>
		/// The constructor is empty, so every starting value comes from the field initializers
		/// above.
		/// </summary>
		public EntOficinaModel() 
		{
		}

        /// <summary>
        /// Codigo
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODIGO")]
		public String Codigo
		{
			
			get { return _Codigo; }
			set {_Codigo = value;}
		}

        /// <summary>
        /// CodigoProcedencia
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODPRO")]
		public Int32 CodigoProcedencia
		{
			
			get { return _CodigoProcedencia; }
			set {_CodigoProcedencia = value;}
		}

        /// <summary>
        /// Nombre
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFINOMBRE")]
		public String Nombre
		{
			
			get { return _Nombre; }
			set {_Nombre = value;}
		}

        /// <summary>
        /// Direccion
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIDIRECI")]
		public String Direccion
		{
			
			get { return _Direccion; }
			set {_Direccion = value;}
		}

        /// <summary>
        /// Telefono
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFITELEFO")]
		public String Telefono
		{
			
			get { return _Telefono; }
			set {_Telefono = value;}
		}

        /// <summary>
        /// Observacion
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIOBSERV")]
		public String Observacion
		{
			
			get { return _Observacion; }
			set {_Observacion = value;}
		}

        /// <summary>
        /// Email
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIEMAIL")]
		public String Email
		{
			
			get { return _Email; }
			set {_Email = value;}
		}

        /// <summary>
        /// Fax
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFITELFAX")]
		public String Fax
		{
			
			get { return _Fax; }
			set {_Fax = value;}
		}

        /// <summary>
        /// CodigoPostal
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODPOS")]
		public String CodigoPostal
		{
			
			// Stored as a String, so a value such as "08001" keeps all five characters; no length
			// or digit check is made.
			get { return _CodigoPostal; }
			set {_CodigoPostal = value;}
		}

        /// <summary>
        /// Provincia
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("PRONOMBRE1")]
		public String Provincia
		{
			
			// Provincia is tagged PRONOMBRE1 while NombreProcedencia uses PRONOMBRE, so the two
			// names stay on distinct tags even though they share a stem.
			get { return _Provincia; }
			set {_Provincia = value;}
		}

        /// <summary>
        /// Poblacion
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("MUNNOMBRE")]
		public String Poblacion
		{
			
			get { return _Poblacion; }
			set {_Poblacion = value;}
		}

        /// <summary>
        /// Contacto
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICONTAC")]
		public String Contacto
		{
			
			get { return _Contacto; }
			set {_Contacto = value;}
		}

        /// <summary>
        /// Zona
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIZONA")]
		public String Zona
		{
			
			get { return _Zona; }
			set {_Zona = value;}
		}

        /// <summary>
        /// CodigoZona
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODZONA")]
		public Int32 CodigoZona
		{
			
			get { return _CodigoZona; }
			set {_CodigoZona = value;}
		}

        /// <summary>
        /// PasswordWeb
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIPWDWEB")]
		public String PasswordWeb
		{
			
			get { return _PasswordWeb; }
			set {_PasswordWeb = value;}
		}

        /// <summary>
        /// Cuenta
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICTAOFI")]
		public String Cuenta
		{
			
			get { return _Cuenta; }
			set {_Cuenta = value;}
		}

        /// <summary>
        /// AGP
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIAGPOFI")]
		public String AGP
		{
			
			get { return _AGP; }
			set {_AGP = value;}
		}

        /// <summary>
        /// CodigoINEProvincia
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIINEPRO")]
		public String CodigoINEProvincia
		{
			
			get { return _CodigoINEProvincia; }
			set {_CodigoINEProvincia = value;}
		}

        /// <summary>
        /// CodigoINEPoblacion
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIINEMUN")]
		public String CodigoINEPoblacion
		{
			
			get { return _CodigoINEPoblacion; }
			set {_CodigoINEPoblacion = value;}
		}

        /// <summary>
        /// CodigoComunidadAutonoma
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICOMAUT")]
		public Int32 CodigoComunidadAutonoma
		{
			
			get { return _CodigoComunidadAutonoma; }
			set {_CodigoComunidadAutonoma = value;}
		}

        /// <summary>
        /// CodigoProveedor
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODPRV")]
		public Int32 CodigoProveedor
		{
			
			// CodigoProveedor and CodigoTarifaProveedor are both Int32 and default to 0; the class
			// keeps no link between the two values.
			get { return _CodigoProveedor; }
			set {_CodigoProveedor = value;}
		}

        /// <summary>
        /// CodigoTarifaProveedor
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODPTA")]
		public Int32 CodigoTarifaProveedor
		{
			
			get { return _CodigoTarifaProveedor; }
			set {_CodigoTarifaProveedor = value;}
		}

        /// <summary>
        /// NombreProcedencia
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String NombreProcedencia
        {

            get { return _NombreProcedencia; }
            set { _NombreProcedencia = value; }
        }

        /// <summary>
        /// ComunidadAutonoma
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public String ComunidadAutonoma
        {

            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// ProveedorMensajería
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRVNOMBRE")]
        public String ProveedorMensajería
        {

            get { return _ProveedorMensajería; }
            set { _ProveedorMensajería = value; }
        }

        /// <summary>
        /// TarifaProveedor
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TARNOMBRE")]
        public String TarifaProveedor
        {

            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        /// <summary>
        /// FechaBaja
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIFECBAJ")]
		public DateTime FechaBaja
		{
			
			get { return _FechaBaja; }
			set {_FechaBaja = value;}
		}

        /// <summary>
        /// DelegacionAperturaExp
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFIDELEXP")]
		public String DelegacionAperturaExp
		{
			
			get { return _DelegacionAperturaExp; }
			set {_DelegacionAperturaExp = value;}
		}

        /// <summary>
        /// MultiSeleccion
        /// </summary>
        public Boolean MultiSeleccion
		{
			
			// MultiSeleccion has no DataMember mark, so DataContractSerializer leaves it out.
			// Binary serialization under [Serializable] covers all fields, so it still includes
			// _MultiSeleccion. It also has no column tag.
			get { return _MultiSeleccion; }
			set {_MultiSeleccion = value;}
		}

        /// <summary>
        /// CodigoPreparador
        /// </summary>
		[DataMember()]
        [DataTableColumnAssignation("OFICODPRE")]
        public Int32 CodigoPreparador
		{
			
			get { return _CodigoPreparador; }
			set {_CodigoPreparador = value;}
		}

        /// <summary>
        /// Preparador
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRENOMBRE")]
        public String Preparador
        {

            get { return _Preparador; }
            set { _Preparador = value; }
        }
	}
}
