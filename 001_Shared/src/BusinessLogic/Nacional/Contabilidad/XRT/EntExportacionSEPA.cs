/*
 * Carries, for the step named Paso3, lists of EntXRTN19Model and EntXRTN34Model entries and a list
 * of Fichero records. Each Fichero describes a file by account, company, file name, amount, source
 * account, automatic-signing flag and TipoFicheroTransferencia. The Paso3 constructor starts all
 * three lists empty.
 */
using Shared.Tipos;
using Shared.Tipos.Contabilidad;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [DataContract()]
    public class EntExportacionXRTPaso3
    {
        #region Constructor
        /// <summary>
        /// Starts every list empty so callers can Add without a null check. DataContractSerializer
        /// skips this constructor, so a list absent from the payload comes back null.
        /// </summary>
        public EntExportacionXRTPaso3()
        {
            n19 = new List<EntXRTN19Model>();
            n34 = new List<EntXRTN34Model>();
            ListaFicheros = new List<Fichero>();
        }
        #endregion
        #region Parametros

        /// <summary>
        /// Backing fields for the data members; the property setters accept any list, including
        /// null.
        /// </summary>
        private List<EntXRTN19Model> _n19;
        private List<EntXRTN34Model> _n34;
        private List<Fichero> _ListaFicheros;
        #endregion

        #region Propiedades
        [DataMember()]
        public List<EntXRTN19Model> n19 { get => _n19; set => _n19 = value; }
        [DataMember()]
        public List<EntXRTN34Model> n34 { get => _n34; set => _n34 = value; }

        [DataMember()]
        public List<Fichero> ListaFicheros { get => _ListaFicheros; set => _ListaFicheros = value; }
        #endregion

    }

    /// <summary>
    /// One file entry: Importe defaults to 0.00M, the strings to empty and TipoFichero to N34 until
    /// set.
    /// </summary>
    public class Fichero
    {
        #region  Atributos

        List<Fichero> Ficheros = new List<Fichero>();


        private string _Cuenta = "";
        private string _Empresa = "";
        private string _NombreFichero = "";
        private decimal _Importe = 0.00M;
        private string _CuentaOrigen = "";
        /// <summary>
        /// Stays at the bool default, false, until FirmaAutomatica is set.
        /// </summary>
        private bool _FirmaAutomatica;
        /// <summary>
        /// N34 is the default, so an entry meant for an N19 file must set TipoFichero explicitly.
        /// </summary>
        private TipoFicheroTransferencia _TipoFichero = TipoFicheroTransferencia.N34;

        #endregion

        #region Propiedades
        [DataMember()]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }
        [DataMember()]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataMember()]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }
        [DataMember()]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember()]
        public string CuentaOrigen
        {
            get { return _CuentaOrigen; }
            set { _CuentaOrigen = value; }
        }
        [DataMember()]
        public bool FirmaAutomatica
        {
            get
            {
                return _FirmaAutomatica;
            }

            set
            {
                _FirmaAutomatica = value;
            }
        }
        [DataMember()]
        public TipoFicheroTransferencia TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }
        #endregion
    }
}
