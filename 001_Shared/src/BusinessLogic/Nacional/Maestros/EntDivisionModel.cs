/*
 * Carries one division row as plain values, each property tied by DataTableColumnAssignation to
 * the column it is read from. The defaults of 0 and empty string mean a property that is never
 * assigned is not null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntDivisionModel
    {
        #region Constructors

        public EntDivisionModel()
        {
        }

        #endregion Constructors

        #region Properties

        private int _Codigo = 0;

        [DataTableColumnAssignation("DIVCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion = "";

        [DataTableColumnAssignation("DIVDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private int _CodigoEmpresa = 0;

        [DataTableColumnAssignation("DIVCODEMP")]
        [DataMember]

        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        /// <summary>
        /// EMPNOMBRE is not a division column: EntDivisionRequest reads it from the INTEMPRES table
        /// through its join on the company code.
        /// </summary>
        private string _Empresa = "";

        [DataTableColumnAssignation("EMPNOMBRE")]
        [DataMember]

        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }




        #endregion Properties
    }
}
