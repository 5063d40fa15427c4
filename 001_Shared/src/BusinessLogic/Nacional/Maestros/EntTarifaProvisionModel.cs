/*
 * Carries an estimated cost breakdown for one document as a plain data contract: ValorEscriturado,
 * ResponsabilidadHipotecaria, Registro, Hacienda, Gestion, IVAGestion and Notario amounts plus
 * FechaEstimadaFirma. Unlike the other models it has no column attributes and derives from
 * nothing, so values reach it only through its public setters or through data contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Database;

using Generic.Data;

using Generic.SupportLayer.DataAccess;

using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Representa los datos que trae el modelo.
    /// No es posible hacer root ya que los parámetros que recibe son de la función OPCION_COMPRAVENTA_ESTIMADO la cual no 
    /// es "tipo tabla" por lo que no podemos generar el ELDEREL Server que llama a la función.
    /// </summary>
    [DataContract]
    public class EntTarifaProvisionModel
    {
        /// <summary>
        /// Every amount is decimal and starts at 0, so an amount that was never set cannot be told
        /// apart from a real zero.
        /// </summary>
        private int _CodigoDocumento = 0;
        private string _DescripcionDocumento = "";
        private decimal _ValorEscriturado = 0;
        private decimal _ResponsabilidadHipotecaria = 0;
        private decimal _Registro = 0;
        private decimal _Hacienda = 0;
        private decimal _Gestion = 0;
        private decimal _IVAGestion = 0;
        private decimal _Notario = 0;
        /// <summary>
        /// FechaEstimadaFirma starts at DateTime.MinValue rather than being nullable, so a caller
        /// has to compare it with MinValue to tell that no date was set.
        /// </summary>
        private DateTime _FechaEstimadaFirma = DateTime.MinValue;

        public EntTarifaProvisionModel()
		{
            
        }

        [DataMember]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataMember]
        public string DescripcionDocumento
        {
            get { return _DescripcionDocumento; }
            set { _DescripcionDocumento = value; }
        }


        [DataMember]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }


        [DataMember]
        public decimal ResponsabilidadHipotecaria
        {
            get { return _ResponsabilidadHipotecaria; }
            set { _ResponsabilidadHipotecaria = value; }
        }


        [DataMember]
        public decimal Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }


        [DataMember]
        public decimal Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }

        [DataMember]
        public decimal Gestion
        {
            get { return _Gestion; }
            set { _Gestion = value; }
        }

        /// <summary>
        /// IVAGestion is a separate stored value; nothing in this class derives it from Gestion, so
        /// both must be assigned.
        /// </summary>
        [DataMember]
        public decimal IVAGestion
        {
            get { return _IVAGestion; }
            set { _IVAGestion = value; }
        }

        [DataMember]
        public decimal Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        [DataMember]
        public DateTime FechaEstimadaFirma
        {
            get { return _FechaEstimadaFirma; }
            set { _FechaEstimadaFirma = value; }
        }
    }
}
