/*
 * Holds two shapes of the Zona entity. EntZonaModel is a plain value object whose
 * DataTableColumnAssignation names match the columns the request selects, including the
 * ClienteOperativo alias. EntZonaRequest is the GenericModel counterpart: Field objects for the
 * Zona columns plus a client name reached through one INNER relation on Zona.IdClienteOperativo.
 * Auditing is on for the entity, Nombre and FechaBaja, and each class keeps its own list of
 * contacts.
 */
using System;
using System.Collections.Generic;
using Generic.Functions;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    #region Model
    [Serializable]
    [DataContract]
    public class EntZonaModel : IDocumentacion
    {
        /// <summary>
        /// Defaults are non-null: 0, empty strings and DateTime.MinValue, so an unfilled model
        /// reads as zero, empty or MinValue rather than null.
        /// </summary>
        private Int32 _Id = 0;
        private String _Numero = "";
        private String _Nombre = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private Int32 _IdClienteOperativo = 0;
        private String _ClienteOperativo = "";
        private List<EntContactoModel> _Contactos = new List<EntContactoModel>();

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public Int32 Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public String Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public String Numero { get { return _Numero; } set { _Numero = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdClienteOperativo")]
        public Int32 IdClienteOperativo { get { return _IdClienteOperativo; } set { _IdClienteOperativo = value; } }
        [DataMember]
        [DataTableColumnAssignation("ClienteOperativo")]
        public String ClienteOperativo { get { return _ClienteOperativo; } set { _ClienteOperativo = value; } }
        /// <summary>
        /// Contactos has no column attribute, so it is not matched to a result column by name; it
        /// starts empty, but the setter accepts any list, including null.
        /// </summary>
        [DataMember]
        public List<EntContactoModel> Contactos { get { return _Contactos; } set { _Contactos = value; } }
    }
    #endregion

    #region Request
    [Serializable]
    [DataContract]
    public class EntZonaRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("Zona.Id", DbType.Int32, TipoTablaBD.Zona, "Id", true, true, true, true);
        private Field _Nombre = new Field("Zona.Nombre", DbType.String, TipoTablaBD.Zona, "Nombre", false, false, false, true);
        private Field _Numero = new Field("Zona.Numero", DbType.String, TipoTablaBD.Zona, "Numero", false, false, false, true);
        private Field _IdClienteOperativo = new Field("Zona.IdClienteOperativo", DbType.Int32, TipoTablaBD.Zona, "Cliente Operativo", false, false, false, true, null, TipoBusqueda.SkyNetClienteOperativo);
        private Field _FechaBaja = new Field("Zona.FechaBaja", DbType.DateTime, TipoTablaBD.Zona, "FechaBaja");
        /// <summary>
        /// The AS ClienteOperativo alias yields the same column name that the model's
        /// ClienteOperativo property is assigned from, and that column comes from the related
        /// ClienteOperativo table.
        /// </summary>
        private Field _ClienteOperativo = new Field("ClienteOperativo.Nombre AS ClienteOperativo", DbType.String, TipoTablaBD.ClienteOperativo, "Nombre Cliente Operativo");
        private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();

        /// <summary>
        /// Constructor por defecto de la entidad
        /// </summary>
        public EntZonaRequest()
        {
            // Initializers run before this body, so Nombre and FechaBaja already hold Field
            // objects when their Auditar flags are set.
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

            // Zona.IdClienteOperativo must equal ClienteOperativo.Id; under an inner join, a zona
            // whose client id matches no row would drop out.
            List<Condition> lRelationClienteOperativo = new List<Condition>();
            lRelationClienteOperativo.Add(new Condition(TipoTablaBD.Zona + ".IdClienteOperativo", TipoTablaBD.ClienteOperativo + ".Id"));
            Relation lRelacionZonaClienteOperativo = new Relation(TipoTablaBD.Zona, TipoTablaBD.ClienteOperativo, RelationType.INNER, lRelationClienteOperativo);
            RelationList.Add(lRelacionZonaClienteOperativo);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
            }
        }


        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set
            {
                _Nombre = value;
            }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field IdClienteOperativo
        {
            get { return _IdClienteOperativo; }
            set
            {
                _IdClienteOperativo = value;
            }
        }

        /// <summary>
        /// Numero is held as a string, is required and is limited to 4, against 100 for Nombre.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        [DataMember]
        public Field Numero
        {
            get { return _Numero; }
            set
            {
                _Numero = value;
            }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set
            {
                _FechaBaja = value;
            }
        }

        [DataMember]
        public Field ClienteOperativo
        {
            get { return _ClienteOperativo; }
            set
            {
                _ClienteOperativo = value;
            }
        }

        /// <summary>
        /// Contactos sits outside the Field and relation setup; the setter stores the given list
        /// object as is.
        /// </summary>
        [DataMember]
        public List<EntContactoRequest> Contactos
        {
            get { return _Contactos; }
            set
            {
                _Contactos = value;
            }
        }
    }
    #endregion
}
