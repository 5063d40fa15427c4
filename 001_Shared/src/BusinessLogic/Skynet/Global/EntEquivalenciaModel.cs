/*
 * Holds one Equivalencia row. It pairs an entity and a platform (IdEntidad, IdPlataforma) with
 * values named ValorDiagonal, ValorPlataforma and ValorPlataformaSecundario, plus a
 * NombreDiagonal. Each property wraps a field that starts at zero or an empty string, is tagged
 * with a column name equal to its property name, and is marked as a data member. The class has no
 * logic beyond its empty constructor.
 */
namespace Shared.BusinessLogic.Skynet.Global
{
    using System;
    using Generic.ModeledBusiness;
	
	#region EntEquivalenciaModel
	[Serializable()]
	[System.Runtime.Serialization.DataContract]
    public class EntEquivalenciaModel
    {
		
		#region Propiedades

		int _Id = 0;
        /// <summary>
        /// Id
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("Id")]
        
		
		public int Id
		{
			get {
				return _Id;
			}
			set {
				 _Id = value;
			}
		}

		int _IdEntidad = 0;
        /// <summary>
        /// IdEntidad
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("IdEntidad")]
        
		
		public int IdEntidad
		{
			get {
				return _IdEntidad;
			}
			set {
				 _IdEntidad = value;
			}
		}

		/// <summary>
		/// IdEntidad and IdPlataforma start at zero, which is also their value after
		/// deserialization when the members are absent.
		/// </summary>
		int _IdPlataforma = 0;
        /// <summary>
        /// IdPlataforma
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("IdPlataforma")]
        
		
		public int IdPlataforma
		{
			get {
				return _IdPlataforma;
			}
			set {
				 _IdPlataforma = value;
			}
		}

		/// <summary>
		/// This starts as an empty string only for instances built with the constructor. After
		/// data-contract deserialization without this member, it is null, because field
		/// initializers do not run then.
		/// </summary>
		string _ValorDiagonal = "";
        /// <summary>
        /// ValorDiagonal
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("ValorDiagonal")]
        
		
		public string ValorDiagonal
		{
			get {
				return _ValorDiagonal;
			}
			set {
				 _ValorDiagonal = value;
			}
		}

		string _ValorPlataforma = "";
        /// <summary>
        /// ValorPlataforma
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("ValorPlataforma")]
        
		
		public string ValorPlataforma
		{
			get {
				return _ValorPlataforma;
			}
			set {
				 _ValorPlataforma = value;
			}
		}

		/// <summary>
		/// ValorPlataformaSecundario is a separate column from ValorPlataforma, and the class does
		/// not require either one to be filled.
		/// </summary>
		string _ValorPlataformaSecundario = "";
        /// <summary>
        /// ValorPlataformaSecundario
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("ValorPlataformaSecundario")]
        
		
		public string ValorPlataformaSecundario
		{
			get {
				return _ValorPlataformaSecundario;
			}
			set {
				 _ValorPlataformaSecundario = value;
			}
		}

		string _NombreDiagonal = "";
        /// <summary>
        /// NombreDiagonal
        ///</summary>
        
        [System.Runtime.Serialization.DataMember]
		
		[DataTableColumnAssignation("NombreDiagonal")]
        
		
		public string NombreDiagonal
		{
			get {
				return _NombreDiagonal;
			}
			set {
				 _NombreDiagonal = value;
			}
		}

		#endregion
		#region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntEquivalenciaModel()
        {
        }
        #endregion
    }//fin clase

    #endregion

} //fin namespace
