/*
 * Holds one channel record as plain data-contract values. Six properties carry a
 * DataTableColumnAssignation column name that matches a Field of EntCanalRequest, including
 * PRONOMBRE, which that request reads through its join to DGTPROCED. MultiSeleccion has no column
 * name and travels only as a DataMember.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCanalModel 
    {
        int _Codigo = 0;
        int _CodigoProcedencia = 0;
        /// <summary>
        /// Strings start as empty rather than null, so a new instance reports "" for Nombre and
        /// Procedencia until they are set.
        /// </summary>
        string _Nombre = "";
        int _ObjetivoBanco = 0;
        /// <summary>
        /// DateTime is a value type and cannot be null, so an instance that was never given a date
        /// reports DateTime.MinValue here.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        string _Procedencia = "";
        bool _MultiSeleccion = false;

        public EntCanalModel() { }
        #region Properties
        [DataMember, DataTableColumnAssignation("CANCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember, DataTableColumnAssignation("CANPROCOD")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("CANNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember, DataTableColumnAssignation("CANOBJBAN")]
        public int ObjetivoBanco
        {
            get { return _ObjetivoBanco; }
            set { _ObjetivoBanco = value; }
        }


        [DataMember, DataTableColumnAssignation("CANFECBAJ")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }        
               
        /// <summary>
        /// This is the only property without a column name, so nothing in this class ties it to a
        /// query column; it defaults to false.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        #endregion
    }
}
