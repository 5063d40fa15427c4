/*
 * Serializable carrier passed between layers for one expediente's document. It holds the
 * expediente's numeric code and its text number, a delegation, the document and folder names, and
 * a flag recording whether a file exists. No property has a column mapping, so the values are set
 * in code rather than read from a table by column name.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones.A9;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    [System.Serializable]
    [DataContract]
    public class EntAsistenteImportacionFacturasA9Model
    {
        private int _CodigoExpediente = 0;
        private string _Expediente = "";
        /// <summary>
        /// When Delegacion is never assigned, it reports TipoDelegacion.BCN rather than an empty
        /// value.
        /// </summary>
        private TipoDelegacion _Delegacion = TipoDelegacion.BCN;
        private string _NombreDocumento = "";
        private string _NombreCarpeta = "";
        /// <summary>
        /// Stays false until the caller sets it. The lowercase property name is part of the data
        /// contract, so renaming it changes the serialized member name.
        /// </summary>
        private bool _existeFichero = false;

        [DataMember]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        public TipoDelegacion Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public string NombreDocumento
        {
            get { return _NombreDocumento; }
            set { _NombreDocumento = value; }
        }

        [DataMember]
        public string NombreCarpeta
        {
            get { return _NombreCarpeta; }
            set { _NombreCarpeta = value; }
        }

        [DataMember]
        public bool existeFichero
        {
            get { return _existeFichero; }
            set { _existeFichero = value; }
        }

    }

}
