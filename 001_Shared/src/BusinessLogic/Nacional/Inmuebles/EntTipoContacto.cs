/*
 * Pairs a plain DataContract model of TipoContacto with a GenericModel request. Each of the
 * model's two properties is tagged with its Campos column. The request wraps the same two
 * DGTINMTCT columns in Field objects that carry key and validation metadata.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [System.Serializable]
    [DataContract]
    public class EntTipoContactoModel
    {
        /// <summary>
        /// With defaults of 0 and an empty string, a model that has not been filled reads as code 0
        /// with a blank Nombre rather than null.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";

        [DataMember]
        [DataTableColumnAssignation(Campos.TCTCODIGO)]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation(Campos.TCTNOMBRE)]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }

    [System.Serializable]
    [DataContract]
    public class EntTipoContactoRequest : GenericModel
    {
        /// <summary>
        /// Unlike EntPeriodoPagoVoluntarioRequest, these column names are the bare Campos text with
        /// no table prefix. The table is passed only as a separate argument.
        /// </summary>
        private Field _Codigo = new Field(Campos.TCTCODIGO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTCT, "Codigo", isKey: true, isAutoincrement: true);
        private Field _Nombre = new Field(Campos.TCTNOMBRE.ToString(), DbType.String, TipoTablaBD.DGTINMTCT, "Nombre", false, false, false, true);

        public EntTipoContactoRequest()
        {
            this.HasFiles = false;
            this.Auditar = false;
        }

        #region Fields

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        #endregion
    }
}
