/*
 * Describes the ProfesionalIndependiente table as a GenericModel. Besides its own columns, it has
 * two display Fields taken from other tables: the type's Nombre, aliased TPINombre, and a person's
 * full-name expression, aliased Persona. The constructor joins ProfesionalIndependiente to Persona
 * and to TipoProfesionalIndependiente through RelationList, which supplies the tables those two
 * Fields read. Through IPersonaRel it reports itself as the ProfesionalIndependiente kind of
 * object and names its Id column. It marks itself as having files and being audited, with
 * FechaBaja as the one audited Field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

using Shared.Tipos.Skynet;
using Shared.Tipos.Skynet.Persona;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntProfesionalIndependienteRequest : GenericModel, IPersonaRel, Generic.Interfaces.IDocumentacion
    {
        Field _Id = new Field("ProfesionalIndependiente.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ProfesionalIndependiente, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Campo: ProfesionalIndependiente.Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The tail pairs a null with TipoBusqueda.SkynetTipoProfesionalIndependiente, the same
        /// slot in which _IdPersona names the person search.
        /// </summary>
        Field _IdTipoProfesionalIndependiente = new Field("ProfesionalIndependiente.IdTipoProfesionalIndependiente", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ProfesionalIndependiente, "Tipo Profesional Independiente", false, false, false, true, null, TipoBusqueda.SkynetTipoProfesionalIndependiente);
        /// <summary>
        /// Campo: ProfesionalIndependiente.TipoProfesionalIndependiente
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdTipoProfesionalIndependiente
        {
            get { return _IdTipoProfesionalIndependiente; }
            set { _IdTipoProfesionalIndependiente = value; }
        }

        Field _IdPersona = new Field("ProfesionalIndependiente.IdPersona", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ProfesionalIndependiente, "Persona", false, false, false, true, null, TipoBusqueda.SkyNetPersona);
        /// <summary>
        /// Campo: ProfesionalIndependiente.Persona
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        Field _FechaBaja = new Field("ProfesionalIndependiente.FechaBaja", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.ProfesionalIndependiente, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// Campo: ProfesionalIndependiente.FechaBaja
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        Field _TipoProfesionalIndependiente = new Field("TipoProfesionalIndependiente.Nombre AS TPINombre", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.TipoProfesionalIndependiente, "Nombre Tipo Profesional Independiente", false, false, false, false, false, false);
        /// <summary>
        /// Campo: TipoProfesionalIndependiente.Nombre
        /// </summary>
        [DataMember]
        public Field TipoProfesionalIndependiente
        {
            get { return _TipoProfesionalIndependiente; }
            set { _TipoProfesionalIndependiente = value; }
        }
        
        /// <summary>
        /// The select text is whatever EntPersonaRequest.GetSQL_NOMBRECOMPLETO returns for the
        /// Persona table, followed by " AS Persona". It is computed once per instance, during field
        /// initialization and before the constructor body runs.
        /// </summary>
        Field _Persona = new Field(string.Concat(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(Shared.Tipos.TipoTablaBD.Persona), " AS Persona"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Persona, "Nombre Persona", false, false, false, false, false, false);
        /// <summary>
        /// Campo: Persona.NombreCompleto
        /// </summary>
        [DataMember]
        public Field Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }


        /// <summary>
        /// Parámetros de Persona
        /// </summary>
        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType { get { return Shared.Tipos.Skynet.Persona.TipoObjeto.ProfesionalIndependiente; } }

        /// <summary>
        /// Computed on every read from the current Id Field, so replacing Id through its setter
        /// changes what both this and PersonaMemberId return. The two members always give the same
        /// value.
        /// </summary>
        public string PersonaMemberName { get{ return Id.DbFieldName; } }

        public string PersonaMemberId { get{ return Id.DbFieldName; } }

        public EntProfesionalIndependienteRequest()
        {
            /*********** Atributos de Objeto ***********/
            this.HasFiles = true;
            // HasFiles is true here, unlike in EntPersonaOtrosDocumentosIdentificativosRequest.
            this.Auditar = true;
            /*******************************************/

            /*********** Atributos de Propiedad ***********/
            FechaBaja.Auditar = true;
            /*******************************************/

            List<Condition> Conditions;
            Relation rel;

            Conditions = new List<Condition>();
            // Pairs the IdPersona column of ProfesionalIndependiente with the Id column of
            // Persona, each written by string.Format as table, dot and column.
            Conditions.Add( new Condition( string.Format("{0}.{1}", TipoTablaBD.ProfesionalIndependiente, "IdPersona")
                , string.Format("{0}.{1}", TipoTablaBD.Persona, "Id") ));
            rel = new Relation(TipoTablaBD.ProfesionalIndependiente, TipoTablaBD.Persona, RelationType.Join, Conditions);
            this.RelationList.Add(rel);

            // A new list is assigned rather than the old one being cleared or extended. This
            // leaves the list handed to the first Relation as it was, whatever Relation does with
            // that reference.
            Conditions = new List<Condition>();
            Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ProfesionalIndependiente, "IdTipoProfesionalIndependiente")
                , string.Format("{0}.{1}", TipoTablaBD.TipoProfesionalIndependiente, "Id")));
            // This second join brings in the table that the TPINombre expression reads from, just
            // as the first join brought in Persona for the full-name expression.
            rel = new Relation(TipoTablaBD.ProfesionalIndependiente, TipoTablaBD.TipoProfesionalIndependiente, RelationType.Join, Conditions);
            this.RelationList.Add(rel);
        }
    }
}
