/*
 * Maps one document-type row onto typed properties, each tagged with DataTableColumnAssignation
 * naming the column it takes its value from. Seven properties use TPD columns, and three use
 * CARDESCRI, TPENOMBRE and TPECODVAL. EntTipoDocumentoBrivetroRequest declares those three names
 * on the DGTCARPET and DGTBSTEXP tables that it joins to DGTBSTDOC.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [DataContract]
    [Serializable]
    public class EntTipoDocumentoBrivetroModel
    {
        #region "Variables"

        /// <summary>
        /// The TPD columns come from the document-type table itself; they map one to one onto the
        /// Field column names in EntTipoDocumentoBrivetroRequest.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// Numeric codes default to 0 and strings to empty, so an instance that was never filled
        /// shows 0 and empty text rather than null. After data-contract deserialization, however, a
        /// missing string is null, because the initializers do not run.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TPDCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Nombre = "";
        [DataMember]
        [DataTableColumnAssignation("TPDNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Descripcion = "";
        [DataMember]
        [DataTableColumnAssignation("TPDDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private int _CodigoCarpeta = 0;
        [DataMember]
        [DataTableColumnAssignation("TPDCODCAR")]
        public int CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }

        private int _CodigoTipoExpediente = 0;
        [DataMember]
        [DataTableColumnAssignation("TPDCODTPE")]
        public int CodigoTipoExpediente
        {
            get { return _CodigoTipoExpediente; }
            set { _CodigoTipoExpediente = value; }
        }

        private string _NombreEnFichero = "";
        [DataMember]
        [DataTableColumnAssignation("TPDNOMFIC")]
        public string NombreEnFichero
        {
            get { return _NombreEnFichero; }
            set { _NombreEnFichero = value; }
        }

        private string _TextoIdentificativo = "";
        [DataMember]
        [DataTableColumnAssignation("TPDIDEFIC")]
        public string TextoIdentificativo
        {
            get { return _TextoIdentificativo; }
            set { _TextoIdentificativo = value; }
        }

        //Campos fuera de la tabla
        private string _Carpeta = "";
        /// <summary>
        /// In the request, CARDESCRI belongs to DGTCARPET, which is joined on TPDCODCAR =
        /// CARCODINT. Carpeta therefore names the folder whose code is held in CodigoCarpeta.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CARDESCRI")]
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        private string _TipoExpediente = "";
        [DataMember]
        [DataTableColumnAssignation("TPENOMBRE")]
        public string TipoExpediente
        {
            get { return _TipoExpediente; }
            set { _TipoExpediente = value; }
        }

        /// <summary>
        /// CodigoTipo is a string because TPECODVAL is declared DbType.String in the request,
        /// unlike the integer codes above.
        /// </summary>
        private string _CodigoTipo = "";
        [DataMember]
        [DataTableColumnAssignation("TPECODVAL")]
        public string CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }
        #endregion

        public EntTipoDocumentoBrivetroModel()
        {
        }
    }
}
