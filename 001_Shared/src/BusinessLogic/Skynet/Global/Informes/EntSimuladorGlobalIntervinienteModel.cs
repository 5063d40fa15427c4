/*
 * Describes one interviniente passed to the global simulator. The class holds an id, a person-type
 * char, an optional birth date, a large-family flag, a disability grade, a name and an identity
 * document. Each member is a DataMember property over a private field, with no validation in any
 * setter.
 */
using System;
using Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global.Informes
{
    /// <summary>
    /// clase para SimuladorGlobalIntervinienteModel
    /// </summary>
    [DataContract, Serializable]
    public class EntSimuladorGlobalIntervinienteModel
    {
        private int id;
        /// <summary>
        /// FisicaJuridica is a single char with no check on its value. It holds '\0' until set.
        /// </summary>
        private char fisicaJuridica;
        /// <summary>
        /// FechaNacimiento is nullable, so an interviniente can be sent without a birth date, and
        /// it starts as null.
        /// </summary>
        private DateTime? fechaNacimiento;
        private bool familiaNumerosa;
        /// <summary>
        /// GradoMinusvalia is a plain int with no range check, and it starts at 0.
        /// </summary>
        private int gradoMinusvalia;
        private string nombre;
        private string documentoIdentificativo;

        [DataMember]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember]
        public char FisicaJuridica
        {
            get { return fisicaJuridica; }
            set { fisicaJuridica = value; }
        }

        [DataMember]
        public DateTime? FechaNacimiento
        {
            get { return fechaNacimiento; }
            set { fechaNacimiento = value; }
        }

        [DataMember]
        public bool FamiliaNumerosa
        {
            get { return familiaNumerosa; }
            set { familiaNumerosa = value; }
        }

        [DataMember]
        public int GradoMinusvalia
        {
            get { return gradoMinusvalia; }
            set { gradoMinusvalia = value; }
        }

        [DataMember]
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        [DataMember]
        public string DocumentoIdentificativo
        {
            get { return documentoIdentificativo; }
            set { documentoIdentificativo = value; }
        }
    }
}
