/*
 * Represents a cobro header together with its lines. Its scalar properties are tagged with
 * DataTableColumnAssignation column names, and a LineaCobro list holds EntCobroLineaModel items.
 * Every property is a DataMember, so the header and all its lines travel as one data contract
 * graph. The class only stores values: it computes nothing, and it does not check that Importe
 * matches the line amounts or that the lines belong to this header. Several column tags
 * (COBCTABAN, COBDELEGA, COBCODPRO, COBCODEMP) also appear on EntCobroLineaModel properties.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract]
    public class EntCobroModel
    {
        /// <summary>
        /// Numbers default to 0, dates to DateTime.MinValue, and strings to either empty or null
        /// depending on the field. These defaults hold only for instances made with new, because
        /// the data contract serializer creates objects without running field initializers or the
        /// constructor.
        /// </summary>
        decimal _Codigo = 0;
        decimal _Contabilizado = 0;
        string _Cuenta = "";
        string _Delegacion = "";
        string _Descripcion = "";
        DateTime _Fecha = DateTime.MinValue;
        DateTime _FechaCreacion = DateTime.MinValue;
        DateTime _FechaVolcado = DateTime.MinValue;
        decimal _Importe = 0;
        /// <summary>
        /// The LineaAuxiliar fields describe one auxiliary line kept directly on the header,
        /// separate from the LineaCobro list. Their string fields start as null, not empty, so
        /// reading them on a fresh header can give null.
        /// </summary>
        string _LineaAuxiliar = null;
        string _LineaAuxiliarCuenta = null;
        string _LineaAuxiliarDebeHaber = null;
        string _LineaAuxiliarDescripcion = null;
        decimal _LineaAuxiliarImporte = 0;
        string _ModoEdicion = null;
        /// <summary>
        /// Contabilizado and Norma19Generada are decimals, and VolcadoDesglosado, EsXRT and
        /// FacturaAgrupada are ints. None of them is a bool, and the class gives no meaning to any
        /// particular value.
        /// </summary>
        decimal _Norma19Generada = 0;
        string _NormaTalon = null;
        int _UsuarioVolcado = 0;
        int _VolcadoDesglosado = 0;
        int _CodigoProcedencia=0;
        int _CodigoEmpresa = 0;
        int _EsXRT = 0;
        int _CodigoUsuarioCreacion=0;
        int _FacturaAgrupada = 0;
        string _FicheroXRT = "";
        int _LineaAuxiliarCodigoExpediente=0;
        string _LineaAuxiliarNumeroExpediente="";
        int _CodigoMetodoGen = 0;    

        /// <summary>
        /// This backing field is public, so code can change it directly without going through
        /// CobroNoNavision. It carries no DataMember attribute, and because DataContract
        /// serialization is opt-in, the value is serialized only once, through the property.
        /// </summary>
        public int _CobroNoNavision = 0;

        /// <summary>
        /// Starts as an empty list, so a header built with new returns a non-null LineaCobro. The
        /// setter stores the given reference as it is, so a caller that assigns a list shares it
        /// with this object, and the setter also accepts null.
        /// </summary>
        List<EntCobroLineaModel> _LineaCobro = new List<EntCobroLineaModel>();
           

        public EntCobroModel()
        { 
        }

        [DataMember()]
        [DataTableColumnAssignation("COBID")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBCONTAB")]
        public decimal Contabilizado
        {
            get { return _Contabilizado; }
            set { _Contabilizado = value; }
        }

        /// <summary>
        /// Tagged COBCTABAN, the same tag EntCobroLineaModel gives to CuentaCobro rather than to
        /// its own Cuenta property.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBCTABAN")]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Fecha, FechaCreacion and FechaVolcado each read DateTime.MinValue until they are
        /// assigned, since DateTime has no null.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBFECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBFECCRE")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBFECVOL")]
        public DateTime FechaVolcado
        {
            get { return _FechaVolcado; }
            set { _FechaVolcado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBTOTAL")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBAUXLIN")]
        public string LineaAuxiliar
        {
            get { return _LineaAuxiliar; }
            set { _LineaAuxiliar = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBAUXCTA")]
        public string LineaAuxiliarCuenta
        {
            get { return _LineaAuxiliarCuenta; }
            set { _LineaAuxiliarCuenta = value; }
        }

        /// <summary>
        /// A free string; nothing here limits it to particular values or checks it against
        /// LineaAuxiliarImporte.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBAUXDXH")]
        public string LineaAuxiliarDebeHaber
        {
            get { return _LineaAuxiliarDebeHaber; }
            set { _LineaAuxiliarDebeHaber = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBAUXDES")]
        public string LineaAuxiliarDescripcion
        {
            get { return _LineaAuxiliarDescripcion; }
            set { _LineaAuxiliarDescripcion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBAUXIMP")]
        public decimal LineaAuxiliarImporte
        {
            get { return _LineaAuxiliarImporte; }
            set { _LineaAuxiliarImporte = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBEDIMOD")]
        public string ModoEdicion
        {
            get { return _ModoEdicion; }
            set { _ModoEdicion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBGENN19")]
        public decimal Norma19Generada
        {
            get { return _Norma19Generada; }
            set { _Norma19Generada = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBNUMTAL")]
        public string NormaTalon
        {
            get { return _NormaTalon; }
            set { _NormaTalon = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBUSUVOL")]
        public int UsuarioVolcado
        {
            get { return _UsuarioVolcado; }
            set { _UsuarioVolcado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBDESGLO")]
        public int VolcadoDesglosado
        {
            get { return _VolcadoDesglosado; }
            set { _VolcadoDesglosado = value; }
        }

        /// <summary>
        /// Typed int here, while EntCobroLineaModel declares its COBCODPRO property as decimal.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBES_XRT")]
        public int EsXRT
        {
            get { return _EsXRT; }
            set { _EsXRT = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBUSUCRE")]
        public int CodigoUsuarioCreacion
        {
            get { return _CodigoUsuarioCreacion; }
            set { _CodigoUsuarioCreacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBFACAGR")]
        public int FacturaAgrupada
        {
            get { return _FacturaAgrupada; }
            set { _FacturaAgrupada = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBFICXRT")]
        public string FicheroXRT
        {
            get { return _FicheroXRT; }
            set { _FicheroXRT = value; }
        }

        /// <summary>
        /// An int, whereas the line model's CodigoExpediente is a decimal. Moving a value between
        /// them needs a conversion.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBAUXCEX")]
        public int LineaAuxiliarCodigoExpediente
        {
            get { return _LineaAuxiliarCodigoExpediente; }
            set { _LineaAuxiliarCodigoExpediente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBAUXEXP")]
        public string LineaAuxiliarNumeroExpediente
        {
            get { return _LineaAuxiliarNumeroExpediente; }
            set { _LineaAuxiliarNumeroExpediente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBMETODO")]
        public int CodigoMetodoGen
        {
            get { return _CodigoMetodoGen; }
            set { _CodigoMetodoGen = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBNO_NAV")]
        public int CobroNoNavision
        {
            get { return _CobroNoNavision; }
            set { _CobroNoNavision = value; }
        }


        /// <summary>
        /// The only property on the header without a column tag, so nothing here ties it to a table
        /// column. Its contents are whatever list code assigns or adds to.
        /// </summary>
        [DataMember()]
        public List<EntCobroLineaModel> LineaCobro
        {
            get { return _LineaCobro; }
            set { _LineaCobro = value; }
        }




    }
}
