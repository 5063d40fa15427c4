using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Interfaces;

using Generic.Validation;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Clase generada en automático con los campos correspondientes a la tabla EquivalenciaCuenta de la base de datos SIE_MX.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEquivalenciaCuentaModel
    {
        //Atributos

        #region Atributos

        private int _Id = 0;
        /// <summary>
        /// Starts as an empty string, not null, so a new mapping reads as blank until a code is
        /// assigned. The StringLengthValidator(10) on Cuenta10 limits the value to 10 characters.
        /// </summary>
        private string _Cuenta10 = "";
        /// <summary>
        /// Starts as an empty string, not null. The StringLengthValidator(8) on Cuenta8 limits the
        /// value to 8 characters.
        /// </summary>
        private string _Cuenta8 = "";
        /// <summary>
        /// Zero means no account has been linked yet. The id and the code are separate properties
        /// and nothing here keeps them consistent.
        /// </summary>
        private int _IdCuenta10 = 0;
        /// <summary>
        /// Zero means no account has been linked yet. Keep this id in step with Cuenta8 when either
        /// one changes.
        /// </summary>
        private int _IdCuenta8 = 0;

        #endregion

        #region Constructores
          
        /// <summary>
        /// Constructor por default de la clase.
        /// </summary>
        public EntEquivalenciaCuentaModel() { }

        #endregion

        #region Propiedades
        
        /// <summary>
	    /// Obtiene o establece el valor relacionado con la Id: Código que identifica a la Equivalencia de Cuentas
	    /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la Cuenta10: Nombre Cuenta del DARWIN a Equivalir
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Cuenta10")]
        [StringLengthValidator(10)]
        public string Cuenta10
        {
            // The value is returned as stored. The length limit is applied by whatever reads the
            // validator attribute, not by this getter.
            get { return _Cuenta10; }
            set { _Cuenta10 = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la Cuenta8: Nombre Cuenta de la SKYNET a Equivalir
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Cuenta8")]
        [StringLengthValidator(8)]
        public string Cuenta8
        {
            // The value is returned as stored. The length limit is applied by whatever reads the
            // validator attribute, not by this getter.
            get { return _Cuenta8; }
            set { _Cuenta8 = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la IdCuenta10: Código que identifica a la cuenta del DARWIN
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdCuenta10")]
        public int IdCuenta10
        {
            get { return _IdCuenta10; }
            set { _IdCuenta10 = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor relacionado con la IdCuenta8: Código que identifica a la cuenta de la SKYNET
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdCuenta8")]
        public int IdCuenta8
        {
            get { return _IdCuenta8; }
            set { _IdCuenta8 = value; }
        }       

        #endregion
    }
}
