/*
 * Holds one ProfesionalIndependiente row as plain values: ids, a FechaBaja date, and two display
 * strings for the type's name and the person's name. Each property names its column through
 * DataTableColumnAssignation. The class implements Generic.Interfaces.IDocumentacion, as
 * EntProfesionalIndependienteRequest does, without adding members of its own for it.
 */
using System;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;

using Shared.Tipos;
using Shared.BusinessLogic.Skynet.Global;
using System.Security.AccessControl;
using System.Data.SqlTypes;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntProfesionalIndependienteModel : Generic.Interfaces.IDocumentacion
    {
        private int _Id = 0;
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdTipoProfesionalIndependiente = 0;
        [DataMember]
        [DataTableColumnAssignation("IdTipoProfesionalIndependiente")]
        public int IdTipoProfesionalIndependiente
        {
            get { return _IdTipoProfesionalIndependiente; }
            set { _IdTipoProfesionalIndependiente = value; }
        }

        private int _IdPersona = 0;
        [DataTableColumnAssignation("IdPersona")]
        [DataMember]
        public int IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        /// <summary>
        /// Stays DateTime.MinValue until assigned, since DateTime has no null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private string _TipoProfesionalIndependiente = "";
        /// <summary>
        /// The column is TPINombre, not TipoProfesionalIndependiente, because it matches the alias
        /// that EntProfesionalIndependienteRequest gives to TipoProfesionalIndependiente.Nombre.
        /// Persona below matches that class's " AS Persona" alias in the same way.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TPINombre")] 
        public string TipoProfesionalIndependiente
        {
            get { return _TipoProfesionalIndependiente; }
            set { _TipoProfesionalIndependiente = value; }
        }

        private string _Persona = "";
        [DataTableColumnAssignation("Persona")]
        [DataMember]
        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

    }
}
