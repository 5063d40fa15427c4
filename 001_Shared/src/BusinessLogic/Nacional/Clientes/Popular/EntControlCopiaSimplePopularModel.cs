/*
 * Carries one row for tracking simple copies: expediente, state, holder, protocol, signing date,
 * document, bank-side expediente number, two upload markers and a file reference, plus a
 * Seleccionado flag. Each property wraps a private field with a fixed default and, except
 * Seleccionado, carries a DataTableColumnAssignation name. The fifteen tagged names are the same
 * column names declared in EntControlCopiaSimplePopularRequest, one to one, so a change to either
 * type's column strings needs the same change in the other.
 */
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Popular
{
    /// <summary>
    /// Both attributes apply here. DataContractSerializer writes the DataMember properties, while
    /// serializers that honour [Serializable] write the private fields, including _Seleccionado.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntControlCopiaSimplePopularModel
    {
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _Expediente = "";
        private string _Estado = "";
        private string _Titular = "";
        private int _CodigoProtocolo = 0;
        private string _Protocolo = "";
        private DateTime _FechaFirma = DateTime.MinValue;
        private string _Documento = "";
        private string _ExpedienteCOSMOS = "";
        /// <summary>
        /// SubidaCSCOSMOS and SubidaCSDG are ints that default to 0. The request type attaches
        /// TipoSiNo to the matching fields, but this model keeps only the raw number.
        /// </summary>
        private int _SubidaCSCOSMOS = 0;
        /// <summary>
        /// Unset dates stay at DateTime.MinValue because DateTime cannot be null.
        /// </summary>
        private DateTime _FechaEnvioCopiaSimple = DateTime.MinValue;
        private int _CodigoFichero = 0;
        private string _NombreFichero = "";
        private int _SubidaCSDG = 0;
        private bool _Seleccionado = false;


        public EntControlCopiaSimplePopularModel()
        {

        }

        #region Propiedades
        [DataMember, DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataMember, DataTableColumnAssignation("EXPCODINT")]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        [DataMember, DataTableColumnAssignation("EXPNUMEXP")]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
        [DataTableColumnAssignation("EXPESTAT"), DataMember]
        public string Estado { get { return _Estado; } set { _Estado = value; } }
        [DataMember, DataTableColumnAssignation("EXPCLINOM")]
        public string Titular { get { return _Titular; } set { _Titular = value; } }
        [DataTableColumnAssignation("PROCODINT"), DataMember]
        public int CodigoProtocolo { get { return _CodigoProtocolo; } set { _CodigoProtocolo = value; } }
        [DataTableColumnAssignation("PRONUMPRO"), DataMember]
        public string Protocolo { get { return _Protocolo; } set { _Protocolo = value; } }
        [DataMember, DataTableColumnAssignation("PROFECESC")]
        public DateTime FechaFirma { get { return _FechaFirma; } set { _FechaFirma = value; } }
        [DataMember, DataTableColumnAssignation("DOCDESCRI")]
        public string Documento { get { return _Documento; } set { _Documento = value; } }
        [DataMember, DataTableColumnAssignation("EXPNUMBAN")]
        public string ExpedienteCOSMOS { get { return _ExpedienteCOSMOS; } set { _ExpedienteCOSMOS = value; } }
        /// <summary>
        /// This tag repeats the property name instead of using a prefixed column code, and
        /// SubidaCSDG does the same.
        /// </summary>
        [DataTableColumnAssignation("SubidaCSCOSMOS"), DataMember]
        public int SubidaCSCOSMOS { get { return _SubidaCSCOSMOS; } set { _SubidaCSCOSMOS = value; } }
        [DataTableColumnAssignation("CPSFECENV"), DataMember]
        public DateTime FechaEnvioCopiaSimple { get { return _FechaEnvioCopiaSimple; } set { _FechaEnvioCopiaSimple = value; } }
        [DataTableColumnAssignation("FVICODINT"), DataMember]
        public int CodigoFichero { get { return _CodigoFichero; } set { _CodigoFichero = value; } }
        [DataTableColumnAssignation("FVINOMFIC"), DataMember]
        public string NombreFichero { get { return _NombreFichero; } set { _NombreFichero = value; } }
        [DataMember, DataTableColumnAssignation("SubidaCSDG")]
        public int SubidaCSDG { get { return _SubidaCSDG; } set { _SubidaCSDG = value; } }
        /// <summary>
        /// Seleccionado has no column tag, so it holds only what code assigns to it.
        /// </summary>
        [DataMember]
        public bool Seleccionado { get { return _Seleccionado; } set { _Seleccionado = value; } }
      
        #endregion Propiedades
    }
}
