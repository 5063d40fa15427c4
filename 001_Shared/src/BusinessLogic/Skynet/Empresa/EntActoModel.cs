/*
 * Holds two record shapes. EntActoFormaGrupoModel carries a link row made of an acto id, a forma
 * id and an optional grupo id, plus the three matching names and a FechaBaja, each tagged with a
 * column name equal to its property name. EntActoModel carries an acto with its name, a validity
 * window and three integer flags. It also holds two child lists, of products and of third-party
 * payment types, which, like MultiSeleccion, carry no column tag. EntActoModel exposes its window
 * through IVigenciaModel as read-only copies of its own dates.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntActoFormaGrupoModel
    {
        //Id
		private int _Id = 0;
		//IdActo
		private int _IdActo = 0;
		//IdForma
		private int _IdForma = 0;
		//IdGrupoActo
		private int? _IdGrupoActo = 0;
        //FechaBaja
        private DateTime _FechaBaja = System.DateTime.MinValue;

        //Acto
        private string _Acto = "";
        //Forma
        private string _Forma = "";
        //GrupoActo
        private string _GrupoActo = "";

        public EntActoFormaGrupoModel()
        {
        }
        /// <summary>
		/// Id
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// IdActo
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("IdActo")]
		public int IdActo
		{
			get { return _IdActo; }
			set { _IdActo = value; }
		}
		/// <summary>
		/// IdForma
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("IdForma")]
		public int IdForma
		{
			get { return _IdForma; }
			set { _IdForma = value; }
		}
		/// <summary>
		/// IdGrupoActo
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("IdGrupoActo")]
		public int? IdGrupoActo
		{
			// The type is nullable, yet the backing field starts at 0, so a new instance reports
			// 0, and null appears only when it is assigned explicitly.
			get { return _IdGrupoActo; }
			set { _IdGrupoActo = value; }
		}
		/// <summary>
		/// Acto
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("Acto")]
		public string Acto
		{
			get { return _Acto; }
			set { _Acto = value; }
		}
		/// <summary>
		/// Forma
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("Forma")]
		public string Forma
		{
			get { return _Forma; }
			set { _Forma = value; }
		}
		/// <summary>
		/// GrupoActo
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("GrupoActo")]
		public string GrupoActo
		{
			get { return _GrupoActo; }
			set { _GrupoActo = value; }
		}

        /// <summary>
		/// FechaBaja
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
		public DateTime FechaBaja
		{
			// Starts at DateTime.MinValue, and the field is non-nullable, so MinValue is what an
			// unset FechaBaja looks like.
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

    }


    [Serializable]
    [DataContract]
    public class EntActoModel : IVigenciaModel
    {

        //Id
		private int _Id = 0;
		//Nombre
		private string _Nombre = "";
		//VigenciaDesde
		private DateTime _VigenciaDesde = System.DateTime.MinValue;
		//VigenciaHasta
        private DateTime _VigenciaHasta = System.DateTime.MinValue;

        //AplicaRH
        private int _AplicaRH = 0;
        //AplicaCalculoHonorarios
        private int _AplicaCalculoHonorarios = 0;

        //CombinaCalculoAranceles
        private int _CombinaCalculoAranceles = 0;

        //Productos
        private List<EntProductoActoModel> _Productos = new List<EntProductoActoModel>();

        //TiposPagoTercero
        private List<EntActoTipoPagoTerceroModel> _TiposPagoTercero = new List<EntActoTipoPagoTerceroModel>();
        
        /// <summary>
        /// Has no column tag, unlike the scalar values, and defaults to false.
        /// </summary>
        private bool _MultiSeleccion = false;

        public EntActoModel()
        {
        }
        /// <summary>
		/// Id
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// Nombre
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("Nombre")]
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		/// <summary>
		/// VigenciaDesde
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("VigenciaDesde")]
		public DateTime VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}
		/// <summary>
		/// VigenciaHasta
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("VigenciaHasta")]
		public DateTime VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

        /// <summary>
		/// Productos
		/// </summary>
		[DataMember()]
		public List<EntProductoActoModel> Productos
		{
			// Starts as an empty list so callers can add to it right away. The setter replaces
			// that list with whatever is assigned, null included.
			get { return _Productos; }
			set { _Productos = value; }
		}

        /// <summary>
		/// TiposPagoTercero
		/// </summary>
		[DataMember()]
		public List<EntActoTipoPagoTerceroModel> TiposPagoTercero
		{
			// Follows the same pattern as Productos: an empty list by default, replaced whole by
			// the setter.
			get { return _TiposPagoTercero; }
			set { _TiposPagoTercero = value; }
		}

		/// <summary>
		/// AplicaRH
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("AplicaRH")]
		public int AplicaRH
		{
			get { return _AplicaRH; }
			set { _AplicaRH = value; }
		}


        /// <summary>
		/// MultiSeleccion
		/// </summary>
		[DataMember()]
		public bool MultiSeleccion
		{
			get { return _MultiSeleccion; }
			set { _MultiSeleccion = value; }
		}

        /// <summary>
		/// AplicaCalculoHonorarios
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("AplicaCalculoHonorarios")]
		public int AplicaCalculoHonorarios
		{
			get { return _AplicaCalculoHonorarios; }
			set { _AplicaCalculoHonorarios = value; }
		}

		/// <summary>
		/// CombinaCalculoAranceles
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("CombinaCalculoAranceles")]
		public int CombinaCalculoAranceles
		{
			get { return _CombinaCalculoAranceles; }
			set { _CombinaCalculoAranceles = value; }
		}

        /// <summary>
        /// As an explicit interface implementation, this value is reachable only through an
        /// IVigenciaModel reference and is read-only there. It always mirrors VigenciaDesde, so
        /// setting VigenciaDesde is the only way to change it.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }

        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            // Mirrors VigenciaHasta the same way. With both dates defaulting to DateTime.MinValue,
            // an unfilled instance reports both ends of its window as MinValue.
            get { return this.VigenciaHasta; }
        }


        
    }


}
