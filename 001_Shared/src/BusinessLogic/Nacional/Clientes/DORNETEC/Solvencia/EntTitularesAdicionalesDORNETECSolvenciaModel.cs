/*
 * Serializable record of one extra holder linked to an asset through IDBIEN. It carries the
 * holder's tax ID, name and two surnames, an ownership percentage, and ownership type data. Every
 * property has DataMember and a DataTableColumnAssignation with the same name. The strings start
 * as "" and the two ints as 0, so an unfilled record never has null members.
 */
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;


namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    #region Model
    [Serializable]
    [DataContract]
    public class EntTitularesAdicionalesDORNETECSolvenciaModel
    {
        public EntTitularesAdicionalesDORNETECSolvenciaModel() { }

        private int _ID = 0;
        private string _IDBIEN = "";
        private string _IDFISCALCLIENTE = "";
        private string _NOMBRERAZONSOCIALCLIENTE = "";
        private string _APELLIDO1CLIENTE = "";
        private string _APELLIDO2CLIENTE = "";
        /// <summary>
        /// The percentage is kept as a string, so any arithmetic on it needs parsing first, and an
        /// empty value must be handled.
        /// </summary>
        private string _PORCENTAJETITULARIDAD = "";
        private string _TIPOTITULARIDAD = "";
        private string _BIENESGANANCIALES = "";
        /// <summary>
        /// Ownership type appears three ways: this int code, the TIPOTITULARIDAD string and the
        /// DescTipoTitularidad string. Nothing in this class keeps them consistent.
        /// </summary>
        private int _CODIGOTITPOTITULARIDAD = 0;
        /// <summary>
        /// This is the only member in mixed case. Its attribute text is "DescTipoTitularidad"
        /// exactly, so the column name must use the same casing.
        /// </summary>
        private string _DescTipoTitularidad = "";

        /// <summary>
        /// The name is spelled TITPO, and the attribute repeats that spelling, so the column must
        /// carry the same name.
        /// </summary>
        [DataTableColumnAssignation("CODIGOTITPOTITULARIDAD")]
        [DataMember]
        public int CODIGOTITPOTITULARIDAD
        {
            get { return _CODIGOTITPOTITULARIDAD; }
            set { _CODIGOTITPOTITULARIDAD = value; }
        }

        [DataTableColumnAssignation("ID")]
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DataTableColumnAssignation("IDBIEN")]
        [DataMember]
        public string IDBIEN
        {
            get { return _IDBIEN; }
            set { _IDBIEN = value; }
        }

        [DataTableColumnAssignation("IDFISCALCLIENTE")]
        [DataMember]
        public string IDFISCALCLIENTE
        {
            get { return _IDFISCALCLIENTE; }
            set { _IDFISCALCLIENTE = value; }
        }

        [DataTableColumnAssignation("NOMBRERAZONSOCIALCLIENTE")]
        [DataMember]
        public string NOMBRERAZONSOCIALCLIENTE
        {
            get { return _NOMBRERAZONSOCIALCLIENTE; }
            set { _NOMBRERAZONSOCIALCLIENTE = value; }
        }


        [DataTableColumnAssignation("APELLIDO1CLIENTE")]
        [DataMember]
        public string APELLIDO1CLIENTE
        {
            get { return _APELLIDO1CLIENTE; }
            set { _APELLIDO1CLIENTE = value; }
        }

        [DataTableColumnAssignation("APELLIDO2CLIENTE")]
        [DataMember]
        public string APELLIDO2CLIENTE
        {
            get { return _APELLIDO2CLIENTE; }
            set { _APELLIDO2CLIENTE = value; }
        }

        [DataTableColumnAssignation("PORCENTAJETITULARIDAD")]
        [DataMember]
        public string PORCENTAJETITULARIDAD
        {
            get { return _PORCENTAJETITULARIDAD; }
            set { _PORCENTAJETITULARIDAD = value; }
        }

        [DataTableColumnAssignation("TIPOTITULARIDAD")]
        [DataMember]
        public string TIPOTITULARIDAD
        {
            get { return _TIPOTITULARIDAD; }
            set { _TIPOTITULARIDAD = value; }
        }

        /// <summary>
        /// BIENESGANANCIALES is a free string with no type or range enforced here.
        /// </summary>
        [DataTableColumnAssignation("BIENESGANANCIALES")]
        [DataMember]
        public string BIENESGANANCIALES
        {
            get { return _BIENESGANANCIALES; }
            set { _BIENESGANANCIALES = value; }
        }
        
        [DataTableColumnAssignation("DescTipoTitularidad")]
        [DataMember]
        public string DescTipoTitularidad
        {
            get { return _DescTipoTitularidad; }
            set { _DescTipoTitularidad = value; }
        }



    }
    #endregion
}
