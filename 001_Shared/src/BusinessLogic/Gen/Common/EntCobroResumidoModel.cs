/*
 * Holds one summarised cobro as plain typed values with no behaviour. Every property is a
 * data-contract member under its own name. There are no column attributes and no validation, so
 * nothing here checks any range or format. EntPagoResumidoModel shares most of these members,
 * though some differ in name.
 */
#region Referencias
using System;
using System.Runtime.Serialization;
#endregion

namespace Shared.BusinessLogic.Gen.Common
{
    [Serializable]
    [DataContract]
    public class EntCobroResumidoModel
    {
        #region Campos
        /// <summary>
        /// Ints default to 0, strings to empty text, Fecha to DateTime.MinValue and Importe to
        /// zero. These initializers only run for instances created with new, because
        /// DataContractSerializer does not run them when it builds an object, so absent members
        /// stay null or 0.
        /// </summary>
        private int _IdVertical = 0;
        private int _IdUnidadOperativa = 0;
        /// <summary>
        /// The movement identifiers are strings, unlike IdVertical and IdDelegacion, so leading
        /// zeros and non-numeric codes are kept as given.
        /// </summary>
        private string _IdMovimientoVertical = "";
        private string _IdMovimientoCliente = "";
        private int _IdDelegacion = 0;
        private string _IdExpediente = "";
        private string _IdOperacion = "";
        private DateTime _Fecha = DateTime.MinValue;
        private int _IdTipoMovimiento = 0;
        private int _IdSubtipoMovimiento = 0;
        private int _IdMetodoCobro = 0;
        /// <summary>
        /// Importe is a decimal, so base-ten amounts are held exactly; for example 10.10 stays
        /// 10.10 rather than becoming a binary approximation.
        /// </summary>
        private decimal _Importe = new decimal(0);
        private string _Concepto = "";   
        private int _IdTipoObjeto = 0;
        /// <summary>
        /// This member is named Objeto, while the matching member of EntPagoResumidoModel is
        /// IdObjeto. Because DataMember sets no Name here, the contract names differ too, so code
        /// mapping one model to the other must pair them by hand.
        /// </summary>
        private int _Objeto = 0;
        private string _Nombre = "";
        private string _DocumentoIdentificativo = "";
        private string _IBAN = "";
        private string _Cliente = "";
        /// <summary>
        /// IdUsuario is the one nullable member and defaults to null, so "no user" is distinct from
        /// user 0.
        /// </summary>
        private int? _IdUsuario = null;
        #endregion

        #region Propiedades
        /// <summary>
        /// No DataMember here sets a Name, so renaming a property also renames its serialized
        /// member and breaks peers that still use the old name.
        /// </summary>
        [DataMember]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        [DataMember]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }       

        [DataMember]
        public string IdMovimientoVertical
        {
            get { return _IdMovimientoVertical; }
            set { _IdMovimientoVertical = value; }
        }

        [DataMember]
        public string IdMovimientoCliente
        {
            get { return _IdMovimientoCliente; }
            set { _IdMovimientoCliente = value; }
        }

        [DataMember]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }       

        [DataMember]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataMember]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        public int IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }

        [DataMember]
        public int IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }

        [DataMember]
        public int IdMetodoCobro
        {
            get { return _IdMetodoCobro; }
            set { _IdMetodoCobro = value; }
        }

        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }        

        [DataMember]
        public int IdTipoObjeto
        {
            get { return _IdTipoObjeto; }
            set { _IdTipoObjeto = value; }
        }

        [DataMember]
        public int Objeto
        {
            get { return _Objeto; }
            set { _Objeto = value; }
        }

        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }

        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

         [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

         [DataMember]
         public int? IdUsuario
         {
             get { return _IdUsuario; }
             set { _IdUsuario = value; }
         }
        #endregion        
    }
}
