/*
 * Holds one record as a flat set of typed values: twenty-one get/set properties over private
 * backing fields, twenty of them tagged with a DataTableColumnAssignation column name such as
 * INMCODIGO or PRONOMBRE, plus an untagged Seleccionado flag. The properties hold no logic, so
 * whatever is assigned is stored and returned unchanged. Each backing field starts at 0, an empty
 * string, false or DateTime.MinValue, so a freshly built instance never holds a null string until
 * a caller assigns one.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic
{
    namespace Nacional
    {
        namespace Inmuebles
        {
            /// <summary>
            /// Both attributes apply. DataContractSerializer writes only the members marked
            /// DataMemberAttribute. [Serializable] lets field-walking formatters such as
            /// BinaryFormatter copy the underscored backing fields directly, so renaming a backing
            /// field changes that second format even when the property names stay the same.
            /// </summary>
            [DataContractAttribute]
            [Serializable]
            public class EntActualizacionInmuebleModel
            {

                /// <summary>
                /// Numeric codes default to 0 and text defaults to an empty string, so an unfilled
                /// record reads as zero or blank rather than null. Nothing in the class tells an
                /// unset code apart from a real code of 0.
                /// </summary>
                long _CodigoProcedencia = 0;
                long _CodigoInmueble = 0;
                string _Inmueble = "";
                string _Entidad = "";
                string _Activo = "";
                /// <summary>
                /// The province code is kept as a string, while the municipality, remesa, promotion
                /// and other codes here are long. The request class declares its INMCODPRO field as
                /// DbType.Int32, so values moving between the two need a conversion.
                /// </summary>
                string _CodigoProvincia = "";
                string _Provincia = "";
                long _CodigoMunicipio = 0;
                string _Municipio = "";
                long _CodigoTipoFinca = 0;
                string _TipoFinca = "";
                long _CodigoRemesa = 0;
                string _Remesa = "";
                string _DireccionRegional = "";
                long _CodigoPromocion = 0;
                string _Promocion = "";
                /// <summary>
                /// Anejo is the only int in the record; every other numeric backing field is a
                /// long.
                /// </summary>
                int _Anejo = 0;
                long _CodigoPropietario = 0;
                long _CodigoCaptacion = 0;
                /// <summary>
                /// DateTime cannot be null, so an unassigned record carries DateTime.MinValue here.
                /// Code that displays or compares the last payment date sees that value until one
                /// is set.
                /// </summary>
                DateTime _FechaUltimoPago = DateTime.MinValue;

                /// <summary>
                /// Seleccionado has no column tag, unlike every other property here. It starts
                /// false and is still a data member, so its state travels with the record through
                /// data-contract serialization.
                /// </summary>
                bool _Seleccionado = false;

                /// <summary>
                /// The string in each DataTableColumnAssignation attribute is the only link between
                /// a property and its column. The compiler does not check it, so a misspelt column
                /// name builds without error.
                /// </summary>
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODPRC")]
                public long CodigoProcedencia
                {
                    get { return _CodigoProcedencia; }
                    set { _CodigoProcedencia = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODIGO")]
                public long CodigoInmueble
                {
                    get { return _CodigoInmueble; }
                    set { _CodigoInmueble = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMDIRECC")]
                public string Inmueble
                {
                    get { return _Inmueble; }
                    set { _Inmueble = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMENTIDA")]
                public string Entidad
                {
                    get { return _Entidad; }
                    set { _Entidad = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMNUMREF")]
                public string Activo
                {
                    get { return _Activo; }
                    set { _Activo = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODPRO")]
                public string CodigoProvincia
                {
                    get { return _CodigoProvincia; }
                    set { _CodigoProvincia = value; }
                }
                /// <summary>
                /// PRONOMBRE and MUNNOMBRE are the same column names that
                /// EntControlPlazoVoluntarioRequest reads for its Procedencia, Provincia and
                /// Municipio fields.
                /// </summary>
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
                public string Provincia
                {
                    get { return _Provincia; }
                    set { _Provincia = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODMUN")]
                public long CodigoMunicipio
                {
                    get { return _CodigoMunicipio; }
                    set { _CodigoMunicipio = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("MUNNOMBRE")]
                public string Municipio
                {
                    get { return _Municipio; }
                    set { _Municipio = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODTIP")]
                public long CodigoTipoFinca
                {
                    get { return _CodigoTipoFinca; }
                    set { _CodigoTipoFinca = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("RTFDESCRI")]
                public string TipoFinca
                {
                    get { return _TipoFinca; }
                    set { _TipoFinca = value; }
                }
                /// <summary>
                /// IPECODREM is also the column that EntControlPlazoVoluntarioRequest binds its
                /// CodigoRemesa lookup field to.
                /// </summary>
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("IPECODREM")]
                public long CodigoRemesa
                {
                    get { return _CodigoRemesa; }
                    set { _CodigoRemesa = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("REMDESCRI")]
                public string Remesa
                {
                    get { return _Remesa; }
                    set { _Remesa = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMDIRREG")]
                public string DireccionRegional
                {
                    get { return _DireccionRegional; }
                    set { _DireccionRegional = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODIPR")]
                public long CodigoPromocion
                {
                    get { return _CodigoPromocion; }
                    set { _CodigoPromocion = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("PROMOCION")]
                public string Promocion
                {
                    get { return _Promocion; }
                    set { _Promocion = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INM_ANEJO")]
                public int Anejo
                {
                    get { return _Anejo; }
                    set { _Anejo = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODPRP")]
                public long CodigoPropietario
                {
                    get { return _CodigoPropietario; }
                    set { _CodigoPropietario = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMCAPTAC")]
                public long CodigoCaptacion
                {
                    get { return _CodigoCaptacion; }
                    set { _CodigoCaptacion = value; }
                }
                [DataMemberAttribute]
                [Generic.ModeledBusiness.DataTableColumnAssignation("INMULTPAG")]
                public DateTime FechaUltimoPago
                {
                    get { return _FechaUltimoPago; }
                    set { _FechaUltimoPago = value; }
                }

                [DataMemberAttribute]
                public bool Seleccionado
                {
                    get { return _Seleccionado; }
                    set { _Seleccionado = value; }
                }
            }
        }
    }
}
