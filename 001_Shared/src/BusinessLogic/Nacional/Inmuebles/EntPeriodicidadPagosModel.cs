/*
 * Carries one payment-periodicity record as plain data. It holds codes that tie the record to a
 * procedencia, a service group, an organismo and a service, plus a periodicity and its type. It
 * also keeps twelve monthly values, a last-review date, display names and a list of voluntary
 * payment periods. All properties are data-contract members. Every scalar property is tagged with
 * a column name, but PeriodoPagoVoluntario has no column tag and so is not tied to any column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable, DataContract]
    public class EntPeriodicidadPagosModel
    {
        /// <summary>
        /// Numeric fields default to 0, and a fresh instance reads 0 for any code that has not been
        /// assigned.
        /// </summary>
        int _Codigo = 0;
        int _CodigoProcedencia = 0;
        int _CodigoGrupoServicioProcedencia = 0;
        int _TipoOrganismo = 0;
        int _CodigoOrganismo = 0;
        int _Periodicidad = 0;
        int _TipoPeriodicidad = 0;
        /// <summary>
        /// TipoFinca is the only nullable number. Null rather than 0 marks it unset, so a stored 0
        /// stays distinct from an absent value.
        /// </summary>
        int? _TipoFinca = null;
        /// <summary>
        /// Enero through Diciembre are twelve independent ints, one per calendar month in order.
        /// Each defaults to 0.
        /// </summary>
        int _Enero = 0;
        int _Febrero = 0;
        int _Marzo = 0;
        int _Abril = 0;
        int _Mayo = 0;
        int _Junio = 0;
        int _Julio = 0;
        int _Agosto = 0;
        int _Septiembre = 0;
        int _Octubre = 0;
        int _Noviembre = 0;
        int _Diciembre = 0;
        int _CodigoServicio = 0;
        /// <summary>
        /// DateTime.MinValue is what an unassigned review date reads as.
        /// </summary>
        DateTime _FechaUltimaRevision = DateTime.MinValue;
        /// <summary>
        /// The display names default to an empty string. Their column tags carry prefixes other
        /// than PER, unlike the record's own codes.
        /// </summary>
        string _Procedencia = "";
        string _Servicio = "";
        string _Organismo = "";
        string _TipoServicio = "";
        /// <summary>
        /// Starts as an empty list, so reading it on a new instance gives zero items rather than
        /// null. The setter accepts whatever list is passed, including null.
        /// </summary>
        List<EntPeriodoPagoVoluntarioModel> _PeriodoPagoVoluntario = new List<EntPeriodoPagoVoluntarioModel>();

        public EntPeriodicidadPagosModel() { }

        #region PROPERTIES

        /// <summary>
        /// PERCODIGO is the record's own code. The other PER-prefixed codes point at related data.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PERCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember, DataTableColumnAssignation("PERCODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }


        [DataTableColumnAssignation("PRONOMBRE"), DataMember]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataMember, DataTableColumnAssignation("PERCODGSP")]
        public int CodigoGrupoServicioProcedencia { get { return _CodigoGrupoServicioProcedencia; } set { _CodigoGrupoServicioProcedencia = value; } }


        [DataTableColumnAssignation("SERDESCRI"), DataMember]
        public string Servicio { get { return _Servicio; } set { _Servicio = value; } }


        [DataTableColumnAssignation("PERTIPORG"), DataMember]
        public int TipoOrganismo { get { return _TipoOrganismo; } set { _TipoOrganismo = value; } }


        [DataTableColumnAssignation("PERCODORG"), DataMember]
        public int CodigoOrganismo { get { return _CodigoOrganismo; } set { _CodigoOrganismo = value; } }


        [DataTableColumnAssignation("ORGANISMO"), DataMember]
        public string Organismo { get { return _Organismo; } set { _Organismo = value; } }


        [DataTableColumnAssignation("PERPERIOD"), DataMember]
        public int Periodicidad { get { return _Periodicidad; } set { _Periodicidad = value; } }


        [DataTableColumnAssignation("PERTIPPER"), DataMember]
        public int TipoPeriodicidad { get { return _TipoPeriodicidad; } set { _TipoPeriodicidad = value; } }


        /// <summary>
        /// Declared as int? to match the nullable backing field.
        /// </summary>
        [DataTableColumnAssignation("PERTIPFIN"), DataMember]
        public int? TipoFinca { get { return _TipoFinca; } set { _TipoFinca = value; } }

        /// <summary>
        /// The month columns follow the pattern PERPLA plus a three-letter month abbreviation, with
        /// ENE for January.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PERPLAENE")]
        public int Enero { get { return _Enero; } set { _Enero = value; } }


        [DataTableColumnAssignation("PERPLAFEB"), DataMember]
        public int Febrero { get { return _Febrero; } set { _Febrero = value; } }

        [DataMember, DataTableColumnAssignation("PERPLAMAR")]
        public int Marzo { get { return _Marzo; } set { _Marzo = value; } }

        [DataMember, DataTableColumnAssignation("PERPLAABR")]
        public int Abril { get { return _Abril; } set { _Abril = value; } }

        [DataMember, DataTableColumnAssignation("PERPLAMAY")]
        public int Mayo { get { return _Mayo; } set { _Mayo = value; } }


        [DataTableColumnAssignation("PERPLAJUN"), DataMember]
        public int Junio { get { return _Junio; } set { _Junio = value; } }

        [DataMember, DataTableColumnAssignation("PERPLAJUL")]
        public int Julio { get { return _Julio; } set { _Julio = value; } }


        [DataTableColumnAssignation("PERPLAAGO"), DataMember]
        public int Agosto { get { return _Agosto; } set { _Agosto = value; } }


        [DataTableColumnAssignation("PERPLASEP"), DataMember]
        public int Septiembre { get { return _Septiembre; } set { _Septiembre = value; } }


        [DataTableColumnAssignation("PERPLAOCT"), DataMember]
        public int Octubre { get { return _Octubre; } set { _Octubre = value; } }

        [DataMember, DataTableColumnAssignation("PERPLANOV")]
        public int Noviembre { get { return _Noviembre; } set { _Noviembre = value; } }


        /// <summary>
        /// Diciembre, tagged PERPLADIC, is the last of the twelve month columns.
        /// </summary>
        [DataTableColumnAssignation("PERPLADIC"), DataMember]
        public int Diciembre { get { return _Diciembre; } set { _Diciembre = value; } }

        [DataMember, DataTableColumnAssignation("PERCODSER")]
        public int CodigoServicio { get { return _CodigoServicio; } set { _CodigoServicio = value; } }

        /// <summary>
        /// Tagged PERFECURE. It reads DateTime.MinValue until a date is assigned.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PERFECURE")]
        public DateTime FechaUltimaRevision { get { return _FechaUltimaRevision; } set { _FechaUltimaRevision = value; } }


        [DataTableColumnAssignation("TSEDESCRI"), DataMember]
        public string TipoServicio { get { return _TipoServicio; } set { _TipoServicio = value; } }


        /// <summary>
        /// Only DataMember is applied here, so the list takes part in serialization but carries no
        /// column assignment.
        /// </summary>
        [DataMember]
        public List<EntPeriodoPagoVoluntarioModel> PeriodoPagoVoluntario { get { return _PeriodoPagoVoluntario; } set { _PeriodoPagoVoluntario = value; } }
        #endregion
    }
}
