/*
 * Carries one security entity row: a long Id, a name, a description and an application type, each
 * a plain get/set tagged with its column and marked DataMember. The backing fields are declared
 * after the properties and start at zero or empty strings, so an unfilled instance reports Id 0
 * and empty text.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
	[Serializable()]
    [DataContract]                
    public class EntEntidadSeguridadModel
    {    
			[DataTableColumnAssignation("ENTID") ]
			[DataMember]			
			public long Id
			{
			  get
			  {
			    return _Id;
			  }
			  set
			  {
			    _Id = value;
			  }
			}
			

			[DataTableColumnAssignation("ENTNOMBRE") ]
			[DataMember]
			public string Nombre
			{
			  get
			  {
			    return _Nombre;
			  }
			  set
			  {
			    _Nombre = value;
			  }
			}
			

			[DataTableColumnAssignation("ENTDESCRIPCION") ]
			[DataMember]
			public string Descripcion
			{
			  get
			  {
			    return _Descripcion;
			  }
			  set
			  {
			    _Descripcion = value;
			  }
			}
			

			/// <summary>
			/// This column tag is written in mixed case, unlike the upper-case tags of the other
			/// three properties.
			/// </summary>
			[DataMember]
			[DataTableColumnAssignation("EntTipoAplicacion") ]
			public Int32 TipoAplicacion
			{
			  get
			  {
			    return _TipoAplicacion;
			  }
			  set
			  {
			    _TipoAplicacion = value;
			  }
			}
			

			private long _Id = 0;
			private string _Nombre = "";
			private string _Descripcion = "";
			private Int32 _TipoAplicacion = 0;
			
    }
}
