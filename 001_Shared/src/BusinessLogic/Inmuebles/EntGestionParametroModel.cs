/*
 * Holds one parameter entry of a gestión as private backing fields behind get/set properties, with
 * no logic of its own. Every property is a DataMember. All but TipoParametro also name a column
 * through DataTableColumnAssignation, which ties the object to the columns of a result row.
 * Numeric fields start at 0 and text fields start empty rather than null, so reading an unset
 * member never gives null, except for TipoParametro.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles {
    /// <summary>
    /// Serializable and DataContract together allow both field-based and data-contract
    /// serialization. Under the data contract only the DataMember properties are written, not the
    /// private fields under their own names.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionParametroModel {

        #region Propiedades
        /// <summary>
        /// TipoParametro is the only non-string reference member and the only one with no column
        /// attribute. It therefore stays null until some code assigns it, so check it before
        /// dereferencing.
        /// </summary>
        private Shared.BusinessLogic.Nacional.Inmuebles.EntTipoParametroModel _TipoParametro = null;
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private int _CodigoServicioTipoParametro = 0;
        private int _CodigoOrigen = 0;
        private int _TipoOrigenParametro = 0;
        private string _Valor = "";
        private string _ValorWhere = "";
        private string _ValorMostrado = "";
        private string _NombreTipoParametro = "";
        private int _CodigoTipoParametro = 0;
        private string _ReferenciaServicio = "";
        /// <summary>
        /// Editable and Requerido are stored as int rather than bool, so whatever value their
        /// columns hold is kept as given and not reduced to 0 or 1.
        /// </summary>
        private int _Editable = 0;
        private int _Requerido = 0;
        #endregion

        #region Constructores
        public EntGestionParametroModel() {
            
        }
        #endregion

        #region Mapperos
        [DataTableColumnAssignation("GPACODIGO")]
        [DataMember]
        public int Codigo {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("GPACODGIN")]
        [DataMember]
        public int CodigoGestion {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataTableColumnAssignation("GPACODSPA")]
        [DataMember]
        public int CodigoServicioTipoParametro {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }

        [DataTableColumnAssignation("GPACODORI")]
        [DataMember]
        public int CodigoOrigen {
            get { return _CodigoOrigen; }
            set { _CodigoOrigen = value; }
        }

        [DataTableColumnAssignation("GPAVALPAR")]
        [DataMember]
        public string Valor {
            get { return _Valor; }
            set { _Valor = value; }
        }

        [DataTableColumnAssignation("GPAVALWHE")]
        [DataMember]
        public string ValorWhere {
            get { return _ValorWhere; }
            set { _ValorWhere = value; }
        }

        [DataTableColumnAssignation("GPAVALMOS")]
        [DataMember]
        public string ValorMostrado {
            get { return _ValorMostrado; }
            set { _ValorMostrado = value; }
        }

        [DataTableColumnAssignation("GPATIPORI")]
        [DataMember]
        public int TipoOrigenParametro {
            get { return _TipoOrigenParametro; }
            set { _TipoOrigenParametro = value; }
        }

        /// <summary>
        /// NombreTipoParametro and CodigoTipoParametro use TPA-prefixed columns, and
        /// ReferenciaServicio, Editable and Requerido use STP-prefixed ones, unlike the GPA columns
        /// above. The row that fills this object therefore has to carry columns from those sources
        /// as well.
        /// </summary>
        [DataTableColumnAssignation("TPANOMBRE")]
        [DataMember]
        public string NombreTipoParametro {
            get { return _NombreTipoParametro; }
            set { _NombreTipoParametro = value; }
        }

        [DataTableColumnAssignation("TPACODIGO")]
        [DataMember]
        public int CodigoTipoParametro {
            get { return _CodigoTipoParametro; }
            set { _CodigoTipoParametro = value; }
        }

        [DataTableColumnAssignation("STPREFERE")]
        [DataMember]
        public string ReferenciaServicio {
            get { return _ReferenciaServicio; }
            set { _ReferenciaServicio = value; }
        }

        [DataTableColumnAssignation("STPEDITAB")]
        [DataMember]
        public int Editable {
            get { return _Editable; }
            set { _Editable = value; }
        }

        /// <summary>
        /// TipoParametro has a DataMember but no column name, so it travels with the contract but
        /// is not tied to any row column.
        /// </summary>
        [DataMember]
        public Shared.BusinessLogic.Nacional.Inmuebles.EntTipoParametroModel TipoParametro {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }

        [DataTableColumnAssignation("STPOBLIGA")]
        [DataMember]
        public int Requerido {
            get { return _Requerido; }
            set { _Requerido = value; }
        }
        #endregion
    }
}
