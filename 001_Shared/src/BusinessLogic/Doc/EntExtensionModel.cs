/*
 * Carries one extension record as a data contract: an Id, a Nombre, an Extensiones text, an Icono
 * text and a FechaBaja date, each tied to a column of the same name. Extensiones is a single
 * string, so whatever set of values it holds stays in the form the source gives; nothing here
 * splits or checks it. All properties are plain pass-throughs with defaults from the field
 * initializers.
 */
using System;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.BusinessLogic.CUR;
using Generic.Constants;
using Generic.Business;
using Generic.ModeledBusiness;
using Generic.ModeledBusiness.Interface;
using Generic.Constants.Notificaciones;
using Generic.ModeledBusiness.Data;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntExtensionModel
    {
        private int _Id = 0;
        private string _Nombre = "";
        private string _Extensiones = "";
        private string _Icono = "";
        /// <summary>
        /// DateTime is not nullable, so a record with no FechaBaja reads DateTime.MinValue; code
        /// that tests whether the date is set must compare with that value.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// Adds nothing to the field initializers, and DataContractSerializer runs neither, so
        /// string members left out of a message come back null rather than empty.
        /// </summary>
        public EntExtensionModel(){
        }



        #region Propiedades del servicio


        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Extensiones")]
        public string Extensiones
        {
            get { return _Extensiones; }
            set { _Extensiones = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Icono")]
        public string Icono
        {
            get { return _Icono; }
            set { _Icono = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #endregion
    }
}
