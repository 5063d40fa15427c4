/*
 * Carries one sociedad patrimonial as plain data: its code, the procedencia code and name, a
 * sociedad code, a description, the Titulizada and BloquearPagos values, a CIF and an IBAN. Each
 * property reads and writes its field and carries a DataTableColumnAssignation. Unlike the
 * invoicing detail model, IBAN here has a column, SOCIBABCO.
 */
using System;
using System.Runtime.Serialization;

using Shared.Tipos;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntSociedadPatrimonialModel
    {
        /// <summary>
        /// Codigo and CodigoSociedad are separate values, mapped to SOCCODIGO and SOCCOGSOC;
        /// neither is derived from the other.
        /// </summary>
        private int _Codigo = 0;

        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";

        private int _CodigoSociedad = 0;
        private string _Descripcion = "";
        /// <summary>
        /// Titulizada and BloquearPagos are int here, while EntSociedadPatrimonialRequest declares
        /// their Fields as DbType.Int16. Nothing here range-checks them, so a value outside -32768
        /// to 32767 does not fit that narrower type.
        /// </summary>
        private int _Titulizada = 0;
        private string _CIF = "";
        private int _BloquearPagos = 0;
        private string _IBAN = "";

        #region Constructor
        public EntSociedadPatrimonialModel()
        {
            
        }
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("SOCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("SOCCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// The procedencia name maps to PRONOMBRE, which the request reads from the related
        /// DGTPROCED table.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataTableColumnAssignation("SOCCOGSOC")]
        [DataMember]
        public int CodigoSociedad
        {
            get { return _CodigoSociedad; }
            set { _CodigoSociedad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SOCDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SOCISTITU")]
        public int Titulizada
        {
            get { return _Titulizada; }
            set { _Titulizada = value; }
        }

        [DataTableColumnAssignation("SOCNUMCIF")]
        [DataMember]
        public string CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        [DataTableColumnAssignation("SOCBLOPAG")]
        [DataMember]
        public int BloquearPagos
        {
            get { return _BloquearPagos; }
            set { _BloquearPagos = value; }
        }

        [DataTableColumnAssignation("SOCIBABCO")]
        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
        #endregion

    }
}
