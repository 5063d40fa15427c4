/*
 * Describes how to query and validate web access records: each Field names a column or expression,
 * its table and a caption, and the constructor registers the joins those columns need. AccesoWeb
 * rows are inner-joined to Usuario and then to Persona, which is what lets the Usuario and Persona
 * fields select the user's name and full name. Validation attributes on the properties make the
 * user, access code and date required. Results map onto EntAccesoWebModel through the column names
 * and aliases used here.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Generic;
using Shared.Tipos.Skynet;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa 
{
    [Serializable]
    [DataContract]
    public class EntAccesoWebRequest : GenericModel
    {

        private Field _Id = new Field("AccesoWeb.Id", DbType.Int32, TipoTablaBD.AccesoWeb, "Id", true, true, true, true, false, false);
        private Field _IdUsuario = new Field("AccesoWeb.IdUsuario", DbType.Int32, TipoTablaBD.AccesoWeb, "Código Usuario", false, false, false, true, null, TipoBusqueda.SkynetUsuario){FilterOrder = 1};
        /// <summary>
        /// Passes the TipoAccesoWeb type to the field and sets FilterOrder 2, after IdUsuario's 1.
        /// </summary>
        private Field _Acceso = new Field("AccesoWeb.Acceso", DbType.Int32, TipoTablaBD.AccesoWeb, "Acceso", false, false, false, true, typeof(TipoAccesoWeb)){FilterOrder = 2};
        private Field _FechaAcceso = new Field("AccesoWeb.FechaAcceso", DbType.DateTime, TipoTablaBD.AccesoWeb, "Fecha Acceso", false, false, false, true){FilterOrder = 4};
        private Field _Usuario = new Field("Usuario.Nombre", DbType.String, TipoTablaBD.Usuario, "Nombre", false, false, false, true, false, false);
        /// <summary>
        /// The full-name SQL comes from EntPersonaRequest for the Persona table and is aliased
        /// NombreCompleto, the column EntAccesoWebModel maps to Persona; it needs the Persona join
        /// that the constructor sets up.
        /// </summary>
        private Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS NombreCompleto", DbType.String, TipoTablaBD.Persona, "Persona", false, false, false, false, false, false);
        /// <summary>
        /// Unlike the fields above, neither unit field is qualified by a table name; this one takes
        /// FilterOrder 3, ahead of FechaAcceso's 4, though it is declared after it.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("IdUnidadOperativa", DbType.Int32, "", "Código Unidad Operativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa ) {FilterOrder = 3};
        private Field _UnidadOperativa = new Field("UnidadOperativa", DbType.String, "", "Unidad Operativa", false, false, false, false, false, false);        
        

        public EntAccesoWebRequest()
        {
            List<Condition> tcl = new List<Condition>();
            // Links each access to its user through AccesoWeb.IdUsuario = Usuario.Id; because this
            // is an inner join, accesses without a matching user drop out of the results.
            tcl.Add(new Condition(TipoTablaBD.AccesoWeb + "." + "IdUsuario", TipoTablaBD.Usuario + "." + "Id"));
            Relation r = new Relation(TipoTablaBD.AccesoWeb, TipoTablaBD.Usuario, RelationType.InnerJoin, tcl);
            base.RelationList.Add(r);
            List<Condition> tcl2 = new List<Condition>();
            // Chains from Usuario, which the first relation brings in, to Persona through
            // Usuario.IdPersona; it is added second so that Usuario is already joined.
            tcl2.Add(new Condition(TipoTablaBD.Usuario + "." + "IdPersona", TipoTablaBD.Persona + "." + "Id"));
            Relation r2 = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Persona, RelationType.InnerJoin, tcl2);
            base.RelationList.Add(r2);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field Acceso
        {
            get { return _Acceso; }
            set { _Acceso = value; }
        }

        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field FechaAcceso
        {
            get { return _FechaAcceso; }
            set { _FechaAcceso = value; }
        }
        
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        public Field Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        
    }
}
