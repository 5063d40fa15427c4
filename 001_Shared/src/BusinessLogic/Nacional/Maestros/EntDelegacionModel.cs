/*
 * Carries a delegation's settings and its IVA rows in two forms. The plain DataContract models
 * take each value from the column named in DataTableColumnAssignation. The GenericModel requests
 * wrap each value in a Field that records column, DbType, table and label, and they declare
 * validators as attributes. EntDelegacionRequest's parameterless constructor registers the left
 * joins that bring office, province and company columns alongside DGTDELEGA. Each delegation owns
 * a list of IVA rows in both forms. RecorrerDir separately makes sure one subfolder exists per
 * item of a given list.
 */
using System;
using System.Collections.Generic;

#region Using de Modelos
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using Generic.ModeledBusiness;
using Generic.BusinessLogic;
using Generic.Tipos;
using Generic.Persistence;
using Generic.Persistence.DataAccess;
using Generic.Validation;
using System;
using System.IO;
using Generic.Utils;
#endregion

namespace Shared.BusinessLogic.Nacional.Maestros
{
	/// <summary>
	/// One IVA row of a delegation as a plain data carrier; each property is filled from the column
	/// named in its DataTableColumnAssignation attribute.
	/// </summary>
	[DataContract]
	public class EntDelegacionIVAModel
	{
		private int _Codigo = 0;
		private string _Delegacion = "";
		private decimal _IVA = 0;
		/// <summary>
		/// DateTime is a value type, so an unset date reads as DateTime.MinValue here, never null.
		/// </summary>
		private DateTime _VigenciaDesde = DateTime.MinValue;
		private DateTime _VigenciaHasta = DateTime.MinValue;
		private DateTime _FechaPeriodoTransitorio = DateTime.MinValue;
		public EntDelegacionIVAModel()
		{
		}

		[DataMember]
		[DataTableColumnAssignation("IVACODINT")]
		public int Codigo
		{
			get
			{
				return _Codigo;
			}
			set
			{
				_Codigo = value;
			}
		}




		[DataMember]
		[DataTableColumnAssignation("IVADELEGA")]
		public string Delegacion
		{
			get
			{
				return _Delegacion;
			}
			set
			{
				_Delegacion = value;
			}
		}



		[DataMember]
		[DataTableColumnAssignation("IVAVALIVA")]
		public decimal IVA
		{
			get
			{
				return _IVA;
			}
			set
			{
				_IVA = value;
			}
		}



		[DataMember]
		[DataTableColumnAssignation("IVAVIGDSD")]
		public DateTime VigenciaDesde
		{
			get
			{
				return _VigenciaDesde;
			}
			set
			{
				_VigenciaDesde = value;
			}
		}


		[DataMember]
		[DataTableColumnAssignation("IVAVIGHAS")]
		public DateTime VigenciaHasta
		{
			get
			{
				return _VigenciaHasta;
			}
			set
			{
				_VigenciaHasta = value;
			}
		}

		[DataMember]
		[DataTableColumnAssignation("IVAFPETRA")]
		public DateTime FechaPeriodoTransitorio
		{
			get
			{
				return _FechaPeriodoTransitorio;
			}
			set
			{
				_FechaPeriodoTransitorio = value;
			}
		}
	}

	/// <summary>
	/// Flat carrier of one delegation: the DEL-prefixed columns belong to DGTDELEGA, while the DES,
	/// PRO and EMP columns come from the office, province and company tables that
	/// EntDelegacionRequest joins in.
	/// </summary>
	[DataContract]
	public class EntDelegacionModel
	{
		private string _CodigoDelegacion = "";
		private string _Email = "";
		private string _Observaciones = "";
		private string _PathExportarFicheros = "";
		private string _PathImportarFicheros = "";
		private int _ExportandoDocumentacion = 0;
		private int _TamanoMaximoFichero = 0;
		private string _PathArchivadosFicheros = "";
		private string _PathNotasSimples = "";
		private int _CodigoDespacho = 0;
		private int _BloqueoAltaExpedientes = 0;
		/// <summary>
		/// Starts as an empty list, so the getter returns a list that can be added to at once,
		/// until a caller assigns a different one.
		/// </summary>
		private List<EntDelegacionIVAModel> _DelegacionIva = new List<EntDelegacionIVAModel>();
		private string _Despacho = "";
		private string _Direccion = "";
		private string _Poblacion = "";
		private string _CodigoPostal = "";
		private string _Telefono = "";
		private string _Fax = "";
		private string _Provincia = "";
		private string _Empresa = "";
		private string _CIFEmpresa = "";
		private string _EMailDespacho = "";
		public EntDelegacionModel()
		{
		}
		 
		[DataMember]
		[DataTableColumnAssignation("DELDELEGA")]
		public string CodigoDelegacion
		{
			get
			{
				return _CodigoDelegacion;
			}
			set
			{
				_CodigoDelegacion = value;
			}
		}

		[DataMember]
		[DataTableColumnAssignation("DELEMAIL")]
		public string Email 
		{ 
			get
			{
				return _Email;
				
			}
			set
			{
				_Email = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DELOBSERV")]
		public string Observaciones 
		{ 
			get
			{
				return _Observaciones;
				
			}
			set
			{
				_Observaciones = value;
			}
			
		}


		
		[DataMember]
		[DataTableColumnAssignation("DELPTHEXP")]
		public string PathExportarFicheros 
		{ 
			get
			{
				return _PathExportarFicheros;
				
			}
			set
			{
				_PathExportarFicheros = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DELPTHDOC")]
		public string PathImportarFicheros 
		{ 
			get
			{
				return _PathImportarFicheros;
				
			}
			set
			{
				_PathImportarFicheros = value;
			}
			
		}


		
		[DataMember]
		[DataTableColumnAssignation("DELIMPAUT")]
		public int ExportandoDocumentacion 
		{ 
			get
			{
				return _ExportandoDocumentacion;
				
			}
			set
			{
				_ExportandoDocumentacion = value;
			}
			
		}


		
		[DataMember]
		[DataTableColumnAssignation("DELTAMFIC")]
		public int TamanoMaximoFichero 
		{ 
			get
			{
				return _TamanoMaximoFichero;
				
			}
			set
			{
				_TamanoMaximoFichero = value;
			}
			
		}


		
		[DataMember]
		[DataTableColumnAssignation("DELPTHARC")]
		public string PathArchivadosFicheros 
		{ 
			get
			{
				return _PathArchivadosFicheros;
				
			}
			set
			{
				_PathArchivadosFicheros = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DELPTHNSI")]
		public string PathNotasSimples 
		{ 
			get
			{
				return _PathNotasSimples;
				
			}
			set
			{
				_PathNotasSimples = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DELCODDES")]
		public int CodigoDespacho 
		{ 
			get
			{
				return _CodigoDespacho;
				
			}
			set
			{
				_CodigoDespacho = value;
			}
			
		}

		[DataMember]
		[DataTableColumnAssignation("DELBLQEXP")]
		public int BloqueoAltaExpedientes
		{
			get
			{
				return _BloqueoAltaExpedientes;

			}
			set
			{
				_BloqueoAltaExpedientes = value;
			}

		}


		/// <summary>
		/// Unlike the other properties this one carries no DataTableColumnAssignation, so no single
		/// column maps onto it and its rows have to be assigned as a list.
		/// </summary>
		[DataMember]
		public List<EntDelegacionIVAModel> DelegacionIva
		{
			get
			{
				return _DelegacionIva;
			}
			set
			{
				_DelegacionIva = value;
			}
		}

		
		/// <summary>
		/// From here on the values are columns of the joined tables, matching the Fields of the
		/// same column names in EntDelegacionRequest.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("DESNOMBRE")]
		public string Despacho 
		{ 
			get
			{
				return _Despacho;
				
			}
			set
			{
				_Despacho = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DESDIRECC")]
		public string Direccion 
		{ 
			get
			{
				return _Direccion;
				
			}
			set
			{
				_Direccion = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DESPOBLAC")]
		public string Poblacion 
		{ 
			get
			{
				return _Poblacion;
				
			}
			set
			{
				_Poblacion = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DESCODPOS")]
		public string CodigoPostal 
		{ 
			get
			{
				return _CodigoPostal;
				
			}
			set
			{
				_CodigoPostal = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DESTELEFO")]
		public string Telefono 
		{ 
			get
			{
				return _Telefono;
				
			}
			set
			{
				_Telefono = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("DESNUMFAX")]
		public string Fax 
		{ 
			get
			{
				return _Fax;
				
			}
			set
			{
				_Fax = value;
			}
			
		}

		
		[DataMember]
		[DataTableColumnAssignation("PRONOMBRE")]
		public string Provincia 
		{ 
			get
			{
				return _Provincia;
				
			}
			set
			{
				_Provincia = value;
			}
			
		}	

		
		[DataMember]
		[DataTableColumnAssignation("EMPNOMBRE")]
		public string Empresa 
		{ 
			get
			{
				return _Empresa;
				
			}
			set
			{
				_Empresa = value;
			}
			
		}	

		
		[DataMember]
		[DataTableColumnAssignation("EMPNUMCIF")]
		public string CIFEmpresa 
		{ 
			get
			{
				return _CIFEmpresa;
				
			}
			set
			{
				_CIFEmpresa = value;
			}
			
		}

		[DataMember]
		[DataTableColumnAssignation("DES_EMAIL")]
		public string EMailDespacho 
		{ 
			get
			{
				return _EMailDespacho;
				
			}
			set
			{
				_EMailDespacho = value;
			}
			
		}

	}

	/// <summary>
	/// Request form of a delegation: each property is a Field describing column, DbType, owning
	/// table and display label, and the validator attributes on the properties state the checks
	/// declared for each value.
	/// </summary>
	[DataContract]
	public class EntDelegacionRequest : GenericModel
	{

		/// <summary>
		/// This Field alone passes the extra boolean flags plus the type
		/// Shared.Tipos.TipoDelegacion; their meaning belongs to Field.
		/// </summary>
		private Field _CodigoDelegacion = new Field("DELDELEGA", DbType.String, "DGTDELEGA", "Delegación", false, true, false, false, typeof(Shared.Tipos.TipoDelegacion));
        private Field _Email = new Field("DELEMAIL", DbType.String, "DGTDELEGA", "E-mail");
        private Field _Observaciones = new Field("DELOBSERV", DbType.String, "DGTDELEGA", "Observaciones");
        private Field _PathExportarFicheros = new Field("DELPTHEXP", DbType.String, "DGTDELEGA", "Dirección exportar ficheros");
        private Field _PathImportarFicheros = new Field("DELPTHDOC", DbType.String, "DGTDELEGA", "Dirección importar ficheros");
        private Field _ExportandoDocumentacion = new Field("DELIMPAUT", DbType.Int32, "DGTDELEGA", "Exportando Documentación");
        private Field _TamanoMaximoFichero = new Field("DELTAMFIC", DbType.Int32, "DGTDELEGA", "Tamaño máximo del fichero");
        private Field _PathArchivadosFicheros = new Field("DELPTHARC", DbType.String, "DGTDELEGA", "Dirección ficheros archivados");
        private Field _PathNotasSimples = new Field("DELPTHNSI", DbType.String, "DGTDELEGA", "Dirección notas simples");
        private Field _CodigoDespacho = new Field("DELCODDES", DbType.Int32, "DGTDELEGA", "Código Despacho");
        private Field _BloqueoAltaExpedientes = new Field("DELBLQEXP", DbType.Int32, "DGTDELEGA", "Bloqueo Alta Expedientes");
        /// <summary>
        /// Child IVA rows; starts empty, and the items keep their own table DGTIVADEL.
        /// </summary>
        private List<EntDelegacionIvaRequest> _DelegacionIva = new List<EntDelegacionIvaRequest>();
        /// <summary>
        /// These Fields name their table through Tipos.TipoTablaBD constants instead of the literal
        /// "DGTDELEGA"; those tables are reached only through the joins added in the constructor.
        /// </summary>
        private Field _Despacho = new Field("DESNOMBRE", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "Despacho");
        private Field _Direccion = new Field("DESDIRECC", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "Dirección");
        /// <summary>
        /// Poblacion and Provincia spell out the four boolean flags as false, where the
        /// neighbouring Fields use the shorter constructor.
        /// </summary>
        private Field _Poblacion = new Field("DESPOBLAC", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "Población", false, false, false, false);
        private Field _CodigoPostal = new Field("DESCODPOS", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "Código Postal");
        private Field _Telefono = new Field("DESTELEFO", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "Teléfono");
        private Field _Fax = new Field("DESNUMFAX", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "Fax");
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, Tipos.TipoTablaBD.INTEMPRES, "Empresa");
        private Field _CIFEmpresa = new Field("EMPNUMCIF", DbType.String, Tipos.TipoTablaBD.INTEMPRES, "NIF Empresa");
        private Field _EMailDespacho = new Field("DES_EMAIL", DbType.String, Tipos.TipoTablaBD.INTDESPAC, "E-mail Despacho");
        
        
        public EntDelegacionRequest()
        {
            // Joins the office table on DGTDELEGA.DELCODDES = DESCODIGO; with a left join a
            // delegation whose office code matches no office still comes back, with the office
            // columns empty.
            List<Condition> DES = new List<Condition>();
            DES.Add(new Condition("DGTDELEGA.DELCODDES", Tipos.TipoTablaBD.INTDESPAC + ".DESCODIGO"));
            Relation RETDES = new Relation("DGTDELEGA", Tipos.TipoTablaBD.INTDESPAC, RelationType.LeftJoin, DES);
            RelationList.Add(RETDES);

            // Relación de Despacho -> Provincia
            List<Condition> DESPRO = new List<Condition>();
            // The province is joined from the office table, not from DGTDELEGA, so this relation
            // depends on the office join above; without it the DESCODPRO column would not be
            // available.
            DESPRO.Add(new Condition(Tipos.TipoTablaBD.INTDESPAC + ".DESCODPRO", Tipos.TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation RETDESPRO = new Relation(Tipos.TipoTablaBD.INTDESPAC, Tipos.TipoTablaBD.INTPROVIN, RelationType.LeftJoin, DESPRO);
            RelationList.Add(RETDESPRO);

            //Relación con las empresas
            List<Condition> EMP = new List<Condition>();
            // Unlike the other conditions the right side is the text "1" rather than a qualified
            // column, so this join is not keyed on any DGTDELEGA column.
            EMP.Add(new Condition(Tipos.TipoTablaBD.INTEMPRES + ".EMPCODIGO", "1"));
            Relation RETEMP = new Relation("DGTDELEGA", Tipos.TipoTablaBD.INTEMPRES, RelationType.LeftJoin, EMP);
            RelationList.Add(RETEMP);


		}
		/// <summary>
		/// Deserialization path: field initializers still run, but the parameterless constructor
		/// does not, so the three relations are not added to RelationList for an instance built
		/// here.
		/// </summary>
		protected EntDelegacionRequest(SerializationInfo info, StreamingContext context)
		{
			this.SetSerializedValues(info, this);
		}

		/// <summary>
		/// IsBranchProperty marks the delegation code; the same attribute and the same
		/// StringLengthValidator(3) sit on EntDelegacionIvaRequest.Delegacion.
		/// </summary>
		[IsBranchProperty()]
		[DataMember]
		[StringLengthValidator(3)]
		public Field CodigoDelegacion 
		{ 
			get 
			{ 
				return this._CodigoDelegacion; 
			} 
			set 
			{ 
				this._CodigoDelegacion = value; 
			} 
		}


		/// <summary>
		/// Email stacks its checks between IniBlockValidator and EndBlockValidator; the integer
		/// argument of each attribute is read by the validation library.
		/// </summary>
		[DataMember]
        [IniBlockValidator(1)]
		[StringLengthValidator(2, 100)]
        [EmailValidator(4)]
        [ComposeValidator(3)]
        [EndBlockValidator(5)]
		public Field Email 
		{ 
			get 
			{ 
				return this._Email; 
			} 
			set 
			{ 
				this._Email = value; 
			} 
		}


		[DataMember]
		[StringLengthValidator(5000)]
		public Field Observaciones 
		{ 
			get 
			{ 
				return this._Observaciones; 
			} 
			set 
			{ 
				this._Observaciones = value; 
			} 
		}		

		
		[DataMember]
		[StringLengthValidator(256)]
		public Field PathExportarFicheros 
		{ 
			get 
			{ 
				return this._PathExportarFicheros; 
			} 
			set 
			{ 
				this._PathExportarFicheros = value; 
			} 
		}		

		[DataMember]
		[StringLengthValidator(256)]
		public Field PathImportarFicheros 
		{ 
			get 
			{ 
				return this._PathImportarFicheros; 
			} 
			set 
			{ 
				this._PathImportarFicheros = value; 
			} 
		}	

		
		/// <summary>
		/// The int-typed columns (ExportandoDocumentacion, TamanoMaximoFichero, CodigoDespacho,
		/// BloqueoAltaExpedientes) declare only IsNumericValidator, with no length limit.
		/// </summary>
		[DataMember]
		[IsNumericValidator()]
		public Field ExportandoDocumentacion 
		{ 
			get 
			{ 
				return this._ExportandoDocumentacion; 
			} 
			set 
			{ 
				this._ExportandoDocumentacion = value; 
			} 
		}	

		
		[DataMember]
		[IsNumericValidator()]
		public Field TamanoMaximoFichero 
		{ 
			get 
			{ 
				return this._TamanoMaximoFichero; 
			} 
			set 
			{ 
				this._TamanoMaximoFichero = value; 
			} 
		}		

		/// <summary>
		/// Declares 250 as its length argument, where the other path Fields declare 256.
		/// </summary>
		[DataMember]
		[StringLengthValidator(250)]
		public Field PathArchivadosFicheros 
		{ 
			get 
			{ 
				return this._PathArchivadosFicheros; 
			} 
			set 
			{ 
				this._PathArchivadosFicheros = value; 
			} 
		}		

		[DataMember]
		[StringLengthValidator(256)]
		public Field PathNotasSimples 
		{ 
			get 
			{ 
				return this._PathNotasSimples; 
			} 
			set 
			{ 
				this._PathNotasSimples = value; 
			} 
		}

		[DataMember]
		[IsNumericValidator()]
		public Field CodigoDespacho 
		{ 
			get 
			{ 
				return this._CodigoDespacho; 
			} 
			set 
			{ 
				this._CodigoDespacho = value; 
			} 
		}

		[DataMember]
		[IsNumericValidator()]
		public Field BloqueoAltaExpedientes
		{
			get
			{
				return this._BloqueoAltaExpedientes;
			}
			set
			{
				this._BloqueoAltaExpedientes = value;
			}
		}

		/// <summary>
		/// Carries no validator itself; each EntDelegacionIvaRequest item declares its own.
		/// </summary>
		[DataMember]
		public List<EntDelegacionIvaRequest> DelegacionIva
		{
			get
			{
				return this._DelegacionIva;
			}
			set
			{
				this._DelegacionIva = value;
			}
		}

		
		[DataMember]
		[StringLengthValidator(50)]
		public Field Despacho 
		{ 
			get 
			{ 
				return this._Despacho; 
			} 
			set 
			{ 
				this._Despacho = value; 
			} 
		}	

		
		[DataMember]
		[StringLengthValidator(100)]
		public Field Direccion 
		{ 
			get 
			{ 
				return this._Direccion; 
			} 
			set 
			{ 
				this._Direccion = value; 
			} 
		}

		/// <summary>
		/// Length arguments here follow the column sizes declared per field: 5 for the postal code,
		/// 15 for phone and fax, 50 for names, 9 for the company NIF.
		/// </summary>
		[DataMember]
		[StringLengthValidator(5)]
		public Field CodigoPostal 
		{ 
			get 
			{ 
				return this._CodigoPostal; 
			} 
			set 
			{ 
				this._CodigoPostal = value; 
			} 
		}		

		
		[DataMember]
		[StringLengthValidator(15)]
		public Field Telefono 
		{ 
			get 
			{ 
				return this._Telefono; 
			} 
			set 
			{ 
				this._Telefono = value; 
			} 
		}		

		
		[DataMember]
		[StringLengthValidator(15)]
		public Field Fax 
		{ 
			get 
			{ 
				return this._Fax; 
			} 
			set 
			{ 
				this._Fax = value; 
			} 
		}	

		
		[DataMember]
		[StringLengthValidator(50)]
		public Field Poblacion 
		{ 
			get 
			{ 
				return this._Poblacion; 
			} 
			set 
			{ 
				this._Poblacion = value; 
			} 
		}

		
		[DataMember]
		[StringLengthValidator(50)]
		public Field Provincia 
		{ 
			get 
			{ 
				return this._Provincia; 
			} 
			set 
			{ 
				this._Provincia = value; 
			} 
		}

		
		[DataMember]
		[StringLengthValidator(50)]
		public Field Empresa 
		{ 
			get 
			{ 
				return this._Empresa; 
			} 
			set 
			{ 
				this._Empresa = value; 
			} 
		}	
		
		[DataMember]
		[StringLengthValidator(9)]
		public Field CIFEmpresa 
		{ 
			get 
			{ 
				return this._CIFEmpresa; 
			} 
			set 
			{ 
				this._CIFEmpresa = value; 
			} 
		}

		/// <summary>
		/// Declares no validator attribute, unlike Email above, so no length or format check is
		/// attached to it.
		/// </summary>
		[DataMember]
		public Field EMailDespacho 
		{ 
			get 
			{ 
				return this._EMailDespacho; 
			} 
			set 
			{ 
				this._EMailDespacho = value; 
			} 
		}

		/// <summary>
		/// Serialization hook paired with the protected constructor: Serialize writes the Fields
		/// into info and SetSerializedValues reads them back; the SecurityPermission demand
		/// requires callers to hold serialization-formatter permission.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.Serialize(info, this);
		}

		/// <summary>
		/// Explicit downcast: throws InvalidCastException when o is another GenericModel subtype,
		/// and returns null for null.
		/// </summary>
		public EntDelegacionRequest CastBaseType(GenericModel o) 
		{
			return (EntDelegacionRequest)o;
		}

		/// <summary>
		/// Upcast to the base type; it always succeeds and returns the same reference.
		/// </summary>
		public GenericModel CastToBaseType(EntDelegacionRequest o) 
		{
			return o;
		}

        /// <summary>
        /// Ensures one subfolder per list item under Dir, named "Codigo-NombreLisboa" from the
        /// items' Field values; for Dir "C:\Docs", Codigo "7" and NombreLisboa "Actas" the folder
        /// is C:\Docs\7-Actas. It reads no state of this request.
        /// </summary>
        public void RecorrerDir(string Dir, List<EntFicheroCarpetaRequest> oList)
        {

            // Used only for FullName, which turns a relative Dir into an absolute path against the
            // process's current directory.
            DirectoryInfo Subdir = new DirectoryInfo(Dir);
             
            foreach (EntFicheroCarpetaRequest ficheroCarpeta in oList)
            {
                string SubCarpeta = ficheroCarpeta.Codigo.Value + "-" + ficheroCarpeta.NombreLisboa.Value;

                
                // The parent and the subfolder name are joined with a literal backslash, so the
                // name is taken as it comes from the two Field values.
                string DirAbsoluto = Subdir.FullName + "\\" + SubCarpeta;
                bool ExisteCarpeta = Directory.Exists(DirAbsoluto);

                // Folders that already exist are skipped; if a file of the same name exists,
                // Exists returns false and CreateDirectory throws IOException, which ends the loop
                // for the remaining items.
                if (!ExisteCarpeta)
                {
                    Directory.CreateDirectory(DirAbsoluto);
                }
             

            }
            
        }





	}

    /// <summary>
    /// Request form of one IVA row in table DGTIVADEL, kept in EntDelegacionRequest.DelegacionIva;
    /// Codigo and Delegacion pass true in the second flag position, as the parent's
    /// CodigoDelegacion does.
    /// </summary>
    [DataContract]
	public class EntDelegacionIvaRequest : GenericModel
	{
		/// <summary>
		/// Codigo is the only Field here that passes true in the third flag position; Field defines
		/// what each flag means.
		/// </summary>
		private Field _Codigo = new Field("IVACODINT", DbType.Int32, "DGTIVADEL", "Código", false, true, true, true);
		private Field _Delegacion = new Field("IVADELEGA", DbType.String, "DGTIVADEL", "Delegación", false, true, false, true);
		private Field _IVA = new Field("IVAVALIVA", DbType.Decimal, "DGTIVADEL", "IVA", false, false, false, true);
        private Field _VigenciaDesde = new Field("IVAVIGDSD", DbType.DateTime, "DGTIVADEL", "Vigencia desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("IVAVIGHAS", DbType.DateTime, "DGTIVADEL", "Vigencia hasta");
        private Field _FechaPeriodoTransitorio = new Field("IVAFPETRA", DbType.DateTime, "DGTIVADEL", "Fecha Periodo Transitorio");

		public EntDelegacionIvaRequest()
		{
        }
        /// <summary>
        /// Public deserialization constructor, unlike the protected one on EntDelegacionRequest; it
        /// has no relations to skip, because the parameterless constructor adds none.
        /// </summary>
        public EntDelegacionIvaRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }
        [DataMember]
        public Field Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }


        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }


        [DataMember]
        [IsNumericValidator]
        public Field IVA
        {
            get
            {
                return this._IVA;
            }
            set
            {
                this._IVA = value;
            }
        }


        /// <summary>
        /// Only VigenciaDesde declares RequiredFieldValidator; VigenciaHasta and
        /// FechaPeriodoTransitorio declare only DateFormatValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [DateFormatValidator]
        public Field VigenciaDesde
        {
            get
            {
                return this._VigenciaDesde;
            }
            set
            {
                this._VigenciaDesde = value;
            }
        }


        [DataMember]
        [DateFormatValidator]
        public Field VigenciaHasta
        {
            get
            {
                return this._VigenciaHasta;
            }
            set
            {
                this._VigenciaHasta = value;
            }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaPeriodoTransitorio
        {
            get
            {
                return this._FechaPeriodoTransitorio;
            }
            set
            {
                this._FechaPeriodoTransitorio = value;
            }
        }
        /// <summary>
        /// Same Serialize and SetSerializedValues pairing as the parent request, writing this row's
        /// six Fields.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }
        /// <summary>
        /// Throws InvalidCastException when o is not an EntDelegacionIvaRequest; null passes
        /// through as null.
        /// </summary>
        public EntDelegacionIvaRequest CastBaseType(GenericModel o)
        {
            return (EntDelegacionIvaRequest)o;
        }

		public GenericModel CastToBaseType(EntDelegacionIvaRequest o) 
		{
			return o;
		}
    }
}
