/*
 * Holds one Vertical row: Id, Nombre and FechaBaja, each tagged with its column name and
 * serialized as a data member. MultiSeleccion is also serialized but has no column tag, so it is
 * filled only by code that sets it or by deserialization.
 */
namespace Shared.BusinessLogic.Skynet.Empresa {
    using System;

    using Generic.ModeledBusiness;

    #region EntVerticalModel
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class EntVerticalModel
    {

        #region Propiedades

        int _Id = 0;
        /// <summary>
        /// Id
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        string _Nombre = "";
        /// <summary>
        /// Nombre
        ///</summary>
        [DataTableColumnAssignation("Nombre")]
        [System.Runtime.Serialization.DataMember]
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        /// <summary>
        /// An unset FechaBaja reads as DateTime.MinValue, because DateTime cannot hold null.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja
        ///</summary>
        [DataTableColumnAssignation("FechaBaja")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                _FechaBaja = value;
            }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntVerticalModel()
        {
        }
        #endregion

        /// <summary>
        /// This has DataMember but no DataTableColumnAssignation, unlike every other property in
        /// the class. It starts false, which is also its value after deserialization if the member
        /// is missing.
        /// </summary>
        bool _MultiSeleccion = false;
        [System.Runtime.Serialization.DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }//fin clase
    #endregion
}//fin namespace
