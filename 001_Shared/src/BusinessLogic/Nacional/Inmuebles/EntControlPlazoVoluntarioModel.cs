/*
 * Holds one row of data built from int codes, text fields, three dates and twelve monthly int
 * values. Each member is a plain get/set pair over a private field, marked DataMember for data
 * contract serialization and tagged with DataTableColumnAssignation, whose string is usually an
 * uppercase code and only sometimes the property name. Int codes and their texts sit side by side,
 * such as CodigoMunicipio and Municipio or CodigoEstadoExterno and EstadoExterno, and the class
 * does nothing to keep each pair consistent.
 */
using System;

using Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntControlPlazoVoluntarioModel
    {
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
        private string _Pedido = "";
        private string _EstadoExterno = "";
        private string _Servicio = "";
        /// <summary>
        /// The three dates default to DateTime.MinValue because DateTime is not nullable here; a
        /// row whose FechaVenta is MinValue reads as unset, not as a real date.
        /// </summary>
        private DateTime _FechaRealizacion = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private string _Estado = "";
        private string _Municipio = "";
        private string _Provincia = "";
        private string _Direccion = "";
        /// <summary>
        /// The field is spelled _ReferenciaCastastral while its property is ReferenciaCatastral;
        /// the Serializable form uses the field name and the data contract uses the property name,
        /// so the two serialized forms name it differently.
        /// </summary>
        private string _ReferenciaCastastral = "";
        private DateTime _FechaVenta = DateTime.MinValue;
        private string _Propietario = "";
        private string _CIFPropietario = "";
        private string _EmpresaGestora = "";
        private string _TipoPeriodicidad = "";
        private int _CodigoMunicipio = 0;
        private int _CodigoRemesa = 0;
        private int _CodigoProvincia = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private int _CodigoEstadoGestion = 0;
        private int _CodigoEstadoExterno = 0;
        /// <summary>
        /// Month fields Enero to Diciembre default to 0, so a month never assigned and a month
        /// holding 0 look the same.
        /// </summary>
        private int _Enero = 0;
        private int _Febrero = 0;
        private int _Marzo = 0;
        private int _Abril = 0;
        private int _Mayo = 0;
        private int _Junio = 0;
        private int _Julio = 0;
        private int _Agosto = 0;
        private int _Septiembre = 0;
        private int _Octubre = 0;
        private int _Noviembre = 0;
        private int _Diciembre = 0;

        private string _Remesa = "";

        /// <summary>
        /// Adds nothing to the field initializers; the explicit base() is object's constructor.
        /// </summary>
        public EntControlPlazoVoluntarioModel()
            : base()
        {
        }


        /// <summary>
        /// Tag strings are fixed literals, so renaming a property leaves its tag unchanged, while
        /// the DataMember name follows the property.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IPECODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Setters store any value, including null, replacing the empty-string default; readers
        /// calling string methods on these properties must allow for that.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IPENUMERO")]
        public string Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }

        [DataTableColumnAssignation("EstadoExterno")]
        [DataMember]
        public string EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }

        /// <summary>
        /// Member order in this class has no effect on the data contract, since
        /// DataContractSerializer orders members alphabetically by default rather than by
        /// declaration.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGCODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataTableColumnAssignation("SERDESCRI")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// FechaRealizacion and FechaFin are independent; nothing checks that FechaFin is on or
        /// after FechaRealizacion.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECREA")]
        public DateTime FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [DataTableColumnAssignation("ESGNOMBRE")]
        [DataMember]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INMCODMUN")]
        public int CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        [DataTableColumnAssignation("IPECODREM")]
        [DataMember]
        public int CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        [DataTableColumnAssignation("INMCODPRO")]
        [DataMember]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataTableColumnAssignation("ESGCODIGO")]
        [DataMember]
        public int CodigoEstadoGestion
        {
            get { return _CodigoEstadoGestion; }
            set { _CodigoEstadoGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IPECODESE")]
        public int CodigoEstadoExterno
        {
            get { return _CodigoEstadoExterno; }
            set { _CodigoEstadoExterno = value; }
        }

        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Provincia's tag repeats the property name, while its code counterpart CodigoProvincia
        /// uses an uppercase code tag.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("INMDIRECC")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INMREFCAT")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCastastral; }
            set { _ReferenciaCastastral = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INMFECVEN")]
        public DateTime FechaVenta
        {
            get { return _FechaVenta; }
            set { _FechaVenta = value; }
        }

        [DataTableColumnAssignation("PERNOMBRE")]
        [DataMember]
        public string Propietario
        {
            get { return _Propietario; }
            set { _Propietario = value; }
        }

        [DataTableColumnAssignation("PERNUMNIF")]
        [DataMember]
        public string CIFPropietario
        {
            get { return _CIFPropietario; }
            set { _CIFPropietario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EmpresaGestora")]
        public string EmpresaGestora
        {
            get { return _EmpresaGestora; }
            set { _EmpresaGestora = value; }
        }

        [DataTableColumnAssignation("TipoPeriodicidad")]
        [DataMember]
        public string TipoPeriodicidad
        {
            get { return _TipoPeriodicidad; }
            set { _TipoPeriodicidad = value; }
        }

        /// <summary>
        /// Enero through Diciembre carry tags sharing one prefix and are independent ints with no
        /// total or range check; negative values are stored as given.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PERPLAENE")]
        public int Enero
        {
            get { return _Enero; }
            set { _Enero = value; }
        }

        [DataTableColumnAssignation("PERPLAFEB")]
        [DataMember]
        public int Febrero
        {
            get { return _Febrero; }
            set { _Febrero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PERPLAMAR")]
        public int Marzo
        {
            get { return _Marzo; }
            set { _Marzo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PERPLAABR")]
        public int Abril
        {
            get { return _Abril; }
            set { _Abril = value; }
        }

        [DataTableColumnAssignation("PERPLAMAY")]
        [DataMember]
        public int Mayo
        {
            get { return _Mayo; }
            set { _Mayo = value; }
        }

        [DataTableColumnAssignation("PERPLAJUN")]
        [DataMember]
        public int Junio
        {
            get { return _Junio; }
            set { _Junio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PERPLAJUL")]
        public int Julio
        {
            get { return _Julio; }
            set { _Julio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PERPLAAGO")]
        public int Agosto
        {
            get { return _Agosto; }
            set { _Agosto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PERPLASEP")]
        public int Septiembre
        {
            get { return _Septiembre; }
            set { _Septiembre = value; }
        }

        [DataTableColumnAssignation("PERPLAOCT")]
        [DataMember]
        public int Octubre
        {
            get { return _Octubre; }
            set { _Octubre = value; }
        }

        [DataTableColumnAssignation("PERPLANOV")]
        [DataMember]
        public int Noviembre
        {
            get { return _Noviembre; }
            set { _Noviembre = value; }
        }

        /// <summary>
        /// Code that sums the months must read all twelve properties one by one, as the class
        /// offers no indexer or array over them.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PERPLADIC")]
        public int Diciembre
        {
            get { return _Diciembre; }
            set { _Diciembre = value; }
        }

        /// <summary>
        /// Remesa holds text only; CodigoRemesa is a separate int, and setting one never updates
        /// the other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("")]
        public string Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }
    }
}
