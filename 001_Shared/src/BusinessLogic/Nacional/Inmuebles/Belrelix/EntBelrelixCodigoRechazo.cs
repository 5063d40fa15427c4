/*
 * Maps rows of table DGTINMCRE (code, model, return code, description) in two shapes.
 * EntBelrelixCodigoRechazoModel holds one row as plain values, with each property tied to its CRE
 * column by DataTableColumnAssignation. EntBelrelixCodigoRechazoRequest holds the same four
 * columns as Field objects bound to TipoTablaBD.DGTINMCRE, with validation attributes on the input
 * properties. Both classes are [Serializable] as well as [DataContract], so they can go through
 * binary serialization as well as data contract serialization.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [DataContract]
    public class EntBelrelixCodigoRechazoModel
    {
        #region Constructores

        public EntBelrelixCodigoRechazoModel() { }

        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("CRECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CREMODELO")]
        public int Modelo
        {
            get { return _Modelo; }
            set { _Modelo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CRECODRET")]
        public string CodigoRetorno
        {
            get { return _CodigoRetorno; }
            set { _CodigoRetorno = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CREDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        #endregion

        #region Campos privados

        /// <summary>
        /// The ints default to 0 and the strings to "", so an unfilled model never returns null for
        /// any of its four properties.
        /// </summary>
        private int _Codigo = 0;
        private int _Modelo = 0;
        private string _CodigoRetorno = "";
        private string _Descripcion = "";
        #endregion
    }

    [Serializable]
    [DataContract]
    public class EntBelrelixCodigoRechazoRequest : GenericModel
    {
        #region Constructores

        public EntBelrelixCodigoRechazoRequest() { }

        #endregion

        #region Propiedades
        /// <summary>
        /// Codigo has no validators, so a request may leave it unset. Its Field is the only one in
        /// this class built with four true flags.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric; its values come from TipoModelosBelrelix through the Type argument
        /// of the field.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field Modelo
        {
            get { return _Modelo; }
            set { _Modelo = value; }
        }

        /// <summary>
        /// Required, and bounded by a StringLengthValidator of 4, the tightest limit in this class.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field CodigoRetorno
        {
            get { return _CodigoRetorno; }
            set { _CodigoRetorno = value; }
        }

        /// <summary>
        /// Descripcion is the only string field that is not required; its length validator is set
        /// to 500.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        #endregion

        #region Campos privados

        /// <summary>
        /// Codigo, Modelo and CodigoRetorno pass true as their fourth flag, while Descripcion uses
        /// the short overload with no flags.
        /// </summary>
        private Field _Codigo = new Field("CRECODIGO", DbType.Int32, TipoTablaBD.DGTINMCRE,"Código", true, true, true, true);
        private Field _Modelo = new Field("CREMODELO", DbType.Int32, TipoTablaBD.DGTINMCRE, "Modelo", false, false, false, true, typeof(TipoModelosBelrelix));
        private Field _CodigoRetorno = new Field("CRECODRET", DbType.String, TipoTablaBD.DGTINMCRE, "Código Retorno", false, false, false, true);
        private Field _Descripcion = new Field("CREDESCRI", DbType.String, TipoTablaBD.DGTINMCRE, "Descripción");

        #endregion
    }
}
