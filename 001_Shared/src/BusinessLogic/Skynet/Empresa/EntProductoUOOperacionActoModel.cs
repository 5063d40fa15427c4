/*
 * Holds one row that links an act (IdActo, Acto) to an IdProductoUOOperacion record, together with
 * three integer settings for that act. Each property wraps a private field that starts at zero or
 * an empty string. Each property carries a DataTableColumnAssignation column name and is marked as
 * a data member, so data-contract serialization includes it. Values get in only through the
 * setters, because the class has no logic beyond its empty constructor.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    using System;
    using Generic.ModeledBusiness;

    #region EntProductoUOOperacionActoModel
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class EntProductoUOOperacionActoModel
    {
        #region Propiedades

        int _Id = 0;
        /// <summary>
        /// Id
        ///</summary>
		[DataTableColumnAssignation("Id")]
        [System.Runtime.Serialization.DataMember]
		public int Id
		{
			get {
				return _Id;
			}
			set {
				 _Id = value;
			}
		}

		int _IdProductoUOOperacion = 0;
        /// <summary>
        /// IdProductoUOOperacion
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("IdProductoUOOperacion")]
		public int IdProductoUOOperacion
		{
			get {
				return _IdProductoUOOperacion;
			}
			set {
				 _IdProductoUOOperacion = value;
			}
		}

		int _IdActo = 0;
        /// <summary>
        /// IdActo
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("IdActo")]
		public int IdActo
		{
			get {
				return _IdActo;
			}
			set {
				 _IdActo = value;
			}
		}

		/// <summary>
		/// An instance built with the constructor starts with this as an empty string.
		/// Data-contract deserialization runs neither constructors nor field initializers, so an
		/// instance deserialized without this member holds null here instead.
		/// </summary>
		String _Acto = "";
        /// <summary>
        /// Acto
        ///</summary>
		[DataTableColumnAssignation("Acto")]
        [System.Runtime.Serialization.DataMember]
		public String Acto
		{
			get {
				return _Acto;
			}
			set {
				 _Acto = value;
			}
		}

		/// <summary>
		/// The column name here is AplicaRH, not the property name ActoAplicaRH. Anything that
		/// matches columns through this attribute reads AplicaRH into this property, so renaming
		/// only one side breaks the link.
		/// </summary>
		int _ActoAplicaRH = 0;
        /// <summary>
        /// ActoAplicaRH
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("AplicaRH")]
        public int ActoAplicaRH
		{
			get {
				return _ActoAplicaRH;
			}
			set {
				 _ActoAplicaRH = value;
			}
		}

		/// <summary>
		/// This is an int rather than a bool, so whatever integer the row supplies is kept as
		/// given. Zero is also what a deserialized instance holds when the member is absent.
		/// </summary>
		int _AplicaCalculoHonorarios = 0;
        /// <summary>
        /// AplicaCalculoHonorarios
        ///</summary>
		[DataTableColumnAssignation("AplicaCalculoHonorarios")]
        [System.Runtime.Serialization.DataMember]
		public int AplicaCalculoHonorarios
		{
			get {
				return _AplicaCalculoHonorarios;
			}
			set {
				 _AplicaCalculoHonorarios = value;
			}
		}

		/// <summary>
		/// This is an int in the same way as AplicaCalculoHonorarios; the class does not restrict
		/// it to any range.
		/// </summary>
		int _CombinaCalculoAranceles = 0;
        /// <summary>
        /// CombinaCalculoAranceles
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("CombinaCalculoAranceles")]
		public int CombinaCalculoAranceles
		{
			get {
				return _CombinaCalculoAranceles;
			}
			set {
				 _CombinaCalculoAranceles = value;
			}
		}


		#endregion

		#region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntProductoUOOperacionActoModel()
        {
        }

        #endregion
    }
    #endregion
}
