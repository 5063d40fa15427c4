/*
 * Holds a lot header as plain values together with the lines that belong to it. The scalar
 * properties carry DataTableColumnAssignation naming LOT… columns plus PRONOMBRE, which
 * EntDraveTroLoteRequest brings in by joining the procedencia table. The line list has no column
 * and is filled separately with EntDraveTroLineaLoteModel objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    [DataContract]
    public class EntDraveTroLoteModel
    {
        #region Campos

        int _Codigo = 0;
        int _CodigoProcedencia = 0;
        string _Numero = "";
        /// <summary>
        /// DateTime.MinValue is the starting value for both dates, so an instance that was never
        /// filled reports MinValue rather than a missing date.
        /// </summary>
        DateTime _FechaEmision = DateTime.MinValue;
        DateTime _FechaAprobado = DateTime.MinValue;
        string _Procedencia = "";

        /// <summary>
        /// The list is created up front, so callers can add lines to a new lot without a null
        /// check; assigning null through the setter undoes that.
        /// </summary>
        List<EntDraveTroLineaLoteModel> _listaLineasLotes = new List<EntDraveTroLineaLoteModel>();

        #endregion

        #region Propiedades
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOTCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOTCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOTNUMERO")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOTFECEMI")]
        public DateTime FechaEmision
        {
            get { return _FechaEmision; }
            set { _FechaEmision = value; }
        }
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("LOTEFECAPR")]
        public DateTime FechaAprobado
        {
            get { return _FechaAprobado; }
            set { _FechaAprobado = value; }
        }
         /// <summary>
         /// PRONOMBRE is not a LOT… column; it comes from DGTPROCED through the left join declared
         /// in EntDraveTroLoteRequest.
         /// </summary>
         [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
         [DataMember]
        public List<EntDraveTroLineaLoteModel> ListaLineasLotes
        {
            get { return _listaLineasLotes; }
            set { _listaLineasLotes = value; }
        }
        #endregion

        public EntDraveTroLoteModel()
        { }
                                                    
    }
}
