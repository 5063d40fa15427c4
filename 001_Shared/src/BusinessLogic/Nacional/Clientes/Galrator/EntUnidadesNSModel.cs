/*
 * Holds one row of unit data, each property tagged through DataTableColumnAssignation with the
 * column it corresponds to. The same thirteen column names, with matching types, are declared as
 * Field objects in EntUnidadesNSRequest, so adding or renaming a column means changing both
 * classes together. Properties only store and return values; there is no validation here.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    [DataContract]
    [Serializable]
    public class EntUnidadesNSModel
    {
        private string _CodigoEncargo = "";
        private int _CodigoUnidad = 0;
        private string _Nombre = "";
        private string _Apellidos = "";
        private string _Nif = "";
        private string _NumeroFinca = "";
        private string _NombreRegistro = "";
        private string _NumeroRegistro = "";
        /// <summary>
        /// Both dates start at DateTime.MinValue because DateTime is a value type and cannot be
        /// null; a caller that needs to tell an unset date from a real one has to compare against
        /// MinValue.
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private string _NombreFichero = "";
        /// <summary>
        /// SinNotaSimple is an int rather than a bool, matching the Int32 type the request class
        /// gives to UNIDENENS; it starts at 0.
        /// </summary>
        private int _SinNotaSimple = 0;
        private string _Observacion = "";
        
        public EntUnidadesNSModel()
		{

		}

		[DataMember]
		[DataTableColumnAssignation("UNICODENC")]
		public string CodigoEncargo
		{
            get { return _CodigoEncargo; }
            set { _CodigoEncargo = value; }
        }

		/// <summary>
		/// CodigoUnidad is the only int key here, matching the Int32 Field for UNICODIGO in the
		/// request class.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("UNICODIGO")]
		public int CodigoUnidad
		{
            get { return _CodigoUnidad; }
            set { _CodigoUnidad = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNINOMPRO")]
		public string Nombre
		{
            get { return _Nombre; }
            set { _Nombre = value; }
        }


		[DataMember]
		[DataTableColumnAssignation("UNIAPEPRO")]
		public string Apellidos
		{
            get { return _Apellidos; }
            set { _Apellidos = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNINIFPRO")]
		public string Nif
		{
            get { return _Nif; }
            set { _Nif = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNINUMFIN")]
		public string NumeroFinca
		{
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNIREGNOM")]
		public string NombreRegistro
		{
            get { return _NombreRegistro; }
            set { _NombreRegistro = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNIREGNUM")]
		public string NumeroRegistro
		{
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

		/// <summary>
		/// NombreFichero is bound to UNIDIRPDF, a column name that does not follow the property
		/// name, so the attribute is the only link between the two.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("UNIDIRPDF")]
		public string NombreFichero
		{
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }
		
		[DataMember]
		[DataTableColumnAssignation("UNIFECSOL")]
		public DateTime FechaSolicitud
		{
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNIFECREC")]
		public DateTime FechaRecepcion
		{
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNIDENENS")]
		public int SinNotaSimple
		{
            get { return _SinNotaSimple; }
            set { _SinNotaSimple = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("UNICODOBS")]
		public string Observacion
		{
            get { return _Observacion; }
            set { _Observacion = value; }
        }
	}
}
