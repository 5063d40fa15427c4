/*
 * Defines serialisable carriers for property invoices and payment receipts.
 * EntFacturaInmuebleModel holds one invoice row as plain values, each tagged with the column it is
 * filled from. EntFacturaInmuebleRequest describes the same columns as Field objects, and its
 * constructor registers the joins that reach them: a left join from the invoice table DGTINMFAC to
 * DGTPROCED and an inner join to DGTPERSON. The model's PRONOMBRE, PERNOMBRE and PERNUMNIF columns
 * exist only in those joined tables, so the model, the request Fields and the relations have to
 * change together. EntJustificantePagoModel and its line class hold a payment receipt and its
 * lines as plain values with no column mapping.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Plain value holder for one invoice. Every property except LineasPropuestas and Seleccionado
    /// names its source column through DataTableColumnAssignation. Every backing field starts at a
    /// non-null default (0, empty string, DateTime.MinValue or an empty list), so a fresh instance
    /// returns no null until a setter assigns one.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaInmuebleModel
    {


        private int _Codigo = 0;
        [DataMember]
        [DataTableColumnAssignation("FACCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Key into DGTPROCED; the request's left join matches it against PROCODIGO, and that match
        /// is what supplies Procedencia below.
        /// </summary>
        private int _CodigoProcedencia = 0;
        [DataTableColumnAssignation("FACCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private string _Numero = "";
        [DataMember]
        [DataTableColumnAssignation("FACNUMERO")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// An unset date reads as DateTime.MinValue rather than null, so a missing date can only be
        /// recognised by comparing with DateTime.MinValue.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FACFECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Raw int here, while the request describes the same FACCODEST column with the
        /// TipoEstadoFacturaInmueble type.
        /// </summary>
        private int _CodigoEstado = 0;
        [DataTableColumnAssignation("FACCODEST")]
        [DataMember]
        public int CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        /// <summary>
        /// Held as int, but the request declares FACTIPOFA as DbType.Int16, so a value such as
        /// 40000 fits this property but not the declared column type (-32768 to 32767).
        /// </summary>
        private int _TipoLineaPropuesta = 0;
        [DataMember]
        [DataTableColumnAssignation("FACTIPOFA")]
        public int TipoLineaPropuesta
        {
            get { return _TipoLineaPropuesta; }
            set { _TipoLineaPropuesta = value; }
        }


        /// <summary>
        /// Key into DGTPERSON; the request's inner join matches it with PERCODIGO, and Cliente and
        /// CIF below are read from that matched row.
        /// </summary>
        private int _CodigoCliente = 0;
        [DataTableColumnAssignation("FACCODPER")]
        [DataMember]
        public int CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        /// <summary>
        /// BaseImponible, Impuestos, Suplidos and Total are set independently; nothing in this
        /// class derives Total from the other three (100, 21 and 5 do not by themselves produce a
        /// Total of 126).
        /// </summary>
        private decimal _BaseImponible = 0;
        [DataMember]
        [DataTableColumnAssignation("FACBASEIM")]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        private decimal _Impuestos = 0;
        [DataTableColumnAssignation("FACIMPUES")]
        [DataMember]
        public decimal Impuestos
        {
            get { return _Impuestos; }
            set { _Impuestos = value; }
        }

        private decimal _Suplidos = 0;
        [DataMember]
        [DataTableColumnAssignation("FACSUPLID")]
        public decimal Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        private decimal _Total = 0;
        [DataTableColumnAssignation("FACTOTAL")]
        [DataMember]
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        /// <summary>
        /// Comes from PRONOMBRE in the joined procedencia table; because that join is a left join,
        /// an invoice with no matching procedencia can still be listed without a name here.
        /// </summary>
        private string _Procedencia = "";
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// PERNOMBRE from the person table, reachable only through the inner join on FACCODPER.
        /// </summary>
        private string _Cliente = "";
        [DataMember]
        [DataTableColumnAssignation("PERNOMBRE")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// PERNUMNIF from the same joined person row as Cliente.
        /// </summary>
        private string _CIF = "";
        [DataMember]
        [DataTableColumnAssignation("PERNUMNIF")]
        public string CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        /// <summary>
        /// Starts as an empty list, so Add works on a new instance; the setter still accepts null.
        /// It carries no column attribute.
        /// </summary>
        private List<EntLineasPropuestaFacturaModel> _LineasPropuestas = new List<EntLineasPropuestaFacturaModel>();
        [DataMember]
        public List<EntLineasPropuestaFacturaModel> LineasPropuestas
        {
            get { return _LineasPropuestas; }
            set { _LineasPropuestas = value; }
        }

        /// <summary>
        /// Unlike the values above, it carries no column attribute and defaults to false.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

    }

    /// <summary>
    /// Describes the invoice query as Field objects, each naming a column, a DbType, the table it
    /// belongs to and a caption. The constructor fills RelationList with the joins that make the
    /// procedencia and person columns reachable.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaInmuebleRequest : GenericModel
    {
        #region Constructor


        /// <summary>
        /// Adds two relations, both starting from DGTINMFAC. The procedencia relation is added
        /// before the person relation, and that is their order in RelationList.
        /// </summary>
        public EntFacturaInmuebleRequest()
            : base()
        {
            // Join condition FACCODPRO = PROCODIGO. Each side is built with string.Format as
            // table.column, so the two columns are qualified by their tables.
            List<Condition> listCon1 = new List<Condition>();
            listCon1.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMFAC, "FACCODPRO"),
                           string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            // LeftJoin keeps invoices whose FACCODPRO has no matching procedencia row; such rows
            // then have no PRONOMBRE value.
            Relation relationProcedencia = new Relation(Shared.Tipos.TipoTablaBD.DGTINMFAC, Shared.Tipos.TipoTablaBD.DGTPROCED, RelationType.LeftJoin, listCon1);
            this.RelationList.Add(relationProcedencia);

            List<Condition> listCon3 = new List<Condition>();
            // Second condition, FACCODPER = PERCODIGO, links the invoice to the person acting as
            // its client.
            listCon3.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMFAC, "FACCODPER"),
                           string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPERSON, "PERCODIGO")));
            // InnerJoin, unlike the procedencia relation, drops any invoice whose FACCODPER
            // matches no person, so such invoices are not returned at all.
            Relation relationClientes = new Relation(Shared.Tipos.TipoTablaBD.DGTINMFAC, Shared.Tipos.TipoTablaBD.DGTPERSON, RelationType.InnerJoin, listCon3);
            this.RelationList.Add(relationClientes);
        }
        #endregion


        /// <summary>
        /// The only Field in this class whose first three flags are all true; every other Field
        /// passes false in those positions.
        /// </summary>
        private Field _Codigo = new Field("FACCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFAC, "Código", true, true, true, true, false, false);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        /// <summary>
        /// Passes null and TipoBusqueda.Procedencia where most Fields pass two booleans, which
        /// selects a different Field overload; CodigoCliente uses the same shape with
        /// TipoBusqueda.Persona.
        /// </summary>
        private Field _CodigoProcedencia = new Field("FACCODPRO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFAC
                                                       , "Código Procedencia", false, false, false, true, null, Shared.Tipos.TipoBusqueda.Procedencia);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// The backing fields for Procedencia, Cliente and TipoLineaPropuesta are declared further
        /// down. C# runs every field initializer before the constructor body, so their position in
        /// the file does not matter.
        /// </summary>
        [DataMember]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }      
        [DataMember]
        public Field Cliente
        {
            get
            {
                return _Cliente;
            }
            set
            {
                _Cliente = value;
            }
        }
        
        [DataMember]
        public Field TipoLineaPropuesta
        {
            get
            {
                return _TipoLineaPropuesta;
            }
            set
            {
                _TipoLineaPropuesta = value;
            }
        }


        /// <summary>
        /// Carries RequiredFieldValidator and StringLengthValidator(15), whereas the model's Numero
        /// is a plain string with no length check of its own.
        /// </summary>
        private Field _Numero = new Field("FACNUMERO", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                    "Número Factura", false, false, false, true, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(15)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Typed DbType.DateTime with a DateFormatValidator; the model's matching Fecha falls back
        /// to DateTime.MinValue when nothing is set.
        /// </summary>
        private Field _Fecha = new Field("FACFECHA", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                  "Fecha", false, false, false, true, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Generic.ModeledBusiness.Field is the same Field type the rest use through the using
        /// directive. typeof(TipoEstadoFacturaInmueble) sits where the plain Fields pass false.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoEstado = new Generic.ModeledBusiness.Field("FACCODEST", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                  "Estado", false, false, false, true, typeof(TipoEstadoFacturaInmueble), null);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        /// <summary>
        /// Declared Int16 and typed by TipoLineaPropuesta; the model stores the same FACTIPOFA
        /// column as a wider int.
        /// </summary>
        private Field _TipoLineaPropuesta = new Field("FACTIPOFA", System.Data.DbType.Int16, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                 "Tipo Linea Propuesta", false, false, false, true, typeof(TipoLineaPropuesta), null);


        /// <summary>
        /// Required numeric key; it is the column the constructor's inner join matches to
        /// PERCODIGO.
        /// </summary>
        private Field _CodigoCliente = new Field("FACCODPER", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                   "Código cliente", false, false, false, true, null, Shared.Tipos.TipoBusqueda.Persona);
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }


        /// <summary>
        /// Belongs to DGTPERSON, not to the invoice table, so it is reachable only through the
        /// person relation added in the constructor.
        /// </summary>
        private Field _CIF = new Field("PERNUMNIF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPERSON,
                                                "CIF", false, false, false, false, false, false);
        [DataMember]
        public Field CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        /// <summary>
        /// The four amount Fields carry no validator attributes, unlike the key, number and date
        /// Fields above.
        /// </summary>
        private Field _BaseImponible = new Field("FACBASEIM", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                       "Base Imponible", false, false, false, false, false, false);
        [DataMember]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        private Field _Impuestos = new Field("FACIMPUES", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                        "Impuestos", false, false, false, false, false, false);
        [DataMember]
        public Field Impuestos
        {
            get { return _Impuestos; }
            set { _Impuestos = value; }
        }

        private Field _Suplidos = new Field("FACSUPLID", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                       "Suplidos", false, false, false, false, false, false);
        [DataMember]
        public Field Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        private Field _Total = new Field("FACTOTAL", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTINMFAC,
                                                "Total", false, false, false, false, false, false);
        [DataMember]
        public Field Total
        {
            get { return _Total; }
            set { _Total = value; }
        }


        /// <summary>
        /// Child line requests, empty by default; no Field or relation in this class joins them to
        /// the invoice.
        /// </summary>
        private List<EntLineasPropuestaFacturaRequest> _LineasPropuestas = new List<EntLineasPropuestaFacturaRequest>();
        [DataMember]
        public List<EntLineasPropuestaFacturaRequest> LineasPropuestas
        {
            get { return _LineasPropuestas; }
            set { _LineasPropuestas = value; }
        }
        /// <summary>
        /// Read from DGTPROCED through the left join; like _Cliente below, it backs a property
        /// declared further up.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROCED,
                                                   "Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// PERNOMBRE from DGTPERSON, reachable through the inner join.
        /// </summary>
        private Field _Cliente = new Field("PERNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPERSON,
                                               "Cliente", false, false, false, false, false, false);

        /// <summary>
        /// Given an empty table name, so unlike the Fields above it is tied to none of DGTINMFAC,
        /// DGTPROCED or DGTPERSON, and none of the relations in the constructor reaches GSPCODSER.
        /// It also uses an overload with one more trailing argument.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("GSPCODSER", System.Data.DbType.Int32, "",
                                           "Código Grupo Servicio Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.GrupoServicioProcedencia, true);
        [DataMember()]
        public Field CodigoGrupoServicioProcedencia
        {
            get
            {
                return _CodigoGrupoServicioProcedencia;
            }
            set
            {
                _CodigoGrupoServicioProcedencia = value;
            }
        }

        /// <summary>
        /// Also given an empty table name, like the Field just above.
        /// </summary>
        private Field _Servicio = new Field("SERDESCRI", System.Data.DbType.String, "", "Servicio", false, false, false, false, false, false);
        [DataMember()]        
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }
    }

  

    /// <summary>
    /// Derives from GenericModel yet holds only plain values: it has no Field members and no column
    /// attributes, and it adds no relations.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntJustificantePagoModel : GenericModel
    {
        private int _Codigo = 0;
        [DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoConcepto = 0;
        [DataMember()]
        public int CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }
        private string _Concepto = "";
        [DataMember()]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }


        /// <summary>
        /// Like FechaFirma and FechaCargo below, it reads DateTime.MinValue until set rather than
        /// null.
        /// </summary>
        private DateTime _FechaSolucitud = DateTime.MinValue;

        [DataMember()]
        public DateTime FechaSolucitud
        {
            get { return _FechaSolucitud; }
            set { _FechaSolucitud = value; }
        }

        private string _CodigoTipoSolicitud = "";
        [DataMember()]
        public string CodigoTipoSolicitud
        {
            get { return _CodigoTipoSolicitud; }
            set { _CodigoTipoSolicitud = value; }
        }

        private string _CuentaCargo = "";
        [DataMember()]
        public string CuentaCargo
        {
            get { return _CuentaCargo; }
            set { _CuentaCargo = value; }
        }

        private string _CuentaBeneficiaria = "";
        [DataMember()]
        public string CuentaBeneficiaria
        {
            get { return _CuentaBeneficiaria; }
            set { _CuentaBeneficiaria = value; }
        }

        private string _Procedencia = "";
        [DataMember()]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private DateTime _FechaFirma = DateTime.MinValue;
        [DataMember()]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }

        private DateTime _FechaCargo = DateTime.MinValue;
        [DataMember()]
        public DateTime FechaCargo
        {
            get { return _FechaCargo; }
            set { _FechaCargo = value; }
        }

        private string _Delegacion = "";
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private string _Empresa = "";
        [DataMember()]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        private string _CIFEmpresa = "";
        [DataMember()]
        public string CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }

        /// <summary>
        /// Set independently of ListaLineaJustificantePago.Count; this class does not tie the two
        /// together.
        /// </summary>
        private int _NumOrdenes = 0;
        [DataMember()]
        public int NumOrdenes
        {
            get { return _NumOrdenes; }
            set { _NumOrdenes = value; }
        }

        /// <summary>
        /// Decimal total, whereas each line's Importe is a string, so adding up the lines requires
        /// parsing each text first.
        /// </summary>
        private decimal _Importe = 0;
        [DataMember()]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }


        /// <summary>
        /// Null until set, unlike every other member of this class, which starts at a non-null
        /// default.
        /// </summary>
        private byte[] _SolicitudFirma = null;
        [DataMember()]
        public byte[] SolicitudFirma
        {
            get { return _SolicitudFirma; }
            set { _SolicitudFirma = value; }
        }

        /// <summary>
        /// Empty list by default, so lines can be added to a new instance without creating the
        /// list.
        /// </summary>
        private List<EntLineaJustificantePagoModel> _ListaLineaJustificantePago = new List<EntLineaJustificantePagoModel>();
        [DataMember()]
        public List<EntLineaJustificantePagoModel> ListaLineaJustificantePago
        {
            get { return _ListaLineaJustificantePago; }
            set { _ListaLineaJustificantePago = value; }
        }



        private int _FirmaXRT = 0;
        [DataMember()]
        public int FirmaXRT
        {
            get { return _FirmaXRT; }
            set { _FirmaXRT = value; }
        }

     
        private string _ObservacionPago = "";
        [DataMember()]
        public string ObservacionPago
        {
            get { return _ObservacionPago; }
            set { _ObservacionPago = value; }
        }

        private int _TipoFichero = 0;
        [DataMember()]
        public int TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }

        private string _NombreFichero = "";
        [DataMember()]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }


    }

    /// <summary>
    /// Plain line with no base class, unlike the receipt that holds it. All three values are
    /// strings, Importe included, so no numeric parsing or rounding happens here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntLineaJustificantePagoModel
    {
        private string _NumeroExpediente = "";
        [DataMember()]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        private string _Concepto = "";
        [DataMember()]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        private string _Importe = "";
        [DataMember()]
        public string Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
    }
}
