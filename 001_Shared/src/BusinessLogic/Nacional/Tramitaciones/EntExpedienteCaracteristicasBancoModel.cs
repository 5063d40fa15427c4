/*
 * Carries one row of bank data for an expediente as plain properties: two Int32 codes and three
 * strings. Each is a DataMember tagged with a DataTableColumnAssignation column name from
 * CARCODIGO to CARREFBAN. The same five column names appear in
 * EntExpedienteCaracteristicasBancoRequest, where they are wrapped in Field objects with
 * validators. This class keeps only the raw values and checks nothing.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]
    public class EntExpedienteCaracteristicasBancoModel
    {
        public EntExpedienteCaracteristicasBancoModel()
        {
        }
        /// <summary>
        /// Strings start as "", yet DataContractSerializer runs neither constructor nor
        /// initializers. A string missing from a deserialized payload therefore arrives as null
        /// rather than "", while the ints arrive as 0 either way.
        /// </summary>
        int _Codigo = 0;
        string _Delegacion = "";
        int _CodigoExpediente = 0;
        string _ExpedienteBanco = "";
        string _ReferenciaBanco = "";

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CARCODIGO")]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("CARDELEGA")]
        [DataMember()]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("CARCODEXP")]
        [DataMember()]
        public Int32 CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("CAREXPBAN")]
        [DataMember()]
        public String ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CARREFBAN")]
        public String ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }
    }
}
