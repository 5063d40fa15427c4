/*
 * Maps the PersonaOtrosDocumentosIdentificativos table onto a GenericModel, with each column as a
 * Field object plus one extra Field that reads the document type's name from the
 * TipoDocumentoIdentificativo table. The constructor runs after the field initializers, marks the
 * object and four of its Fields for auditing, and registers a join between the two tables in
 * RelationList. That join provides the table the name column reads from. Validation comes from
 * attributes on the properties, and EntPersonaOtrosDocumentosIdentificativosModel has a property
 * for the same TipoDocumentoIdentificativo alias used here.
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

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntPersonaOtrosDocumentosIdentificativosRequest : GenericModel
    {
        //CAMPOS DE PESONAOTROSDOCUMENTOSIDENTIFICATIVOS
        Field _Id = new Field("PersonaOtrosDocumentosIdentificativos.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "Id", true, true, true, true, false, false);

        /// <summary>
        /// This field uses the person search, TipoBusqueda.SkyNetPersona.
        /// </summary>
        Field _IdPersona = new Field("PersonaOtrosDocumentosIdentificativos.IdPersona", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "Persona", false, false, false, true, null, TipoBusqueda.SkyNetPersona);

        /// <summary>
        /// Tied to the TipoBusqueda.SkyNetTipoDocumentoIdentificativo search, in the same
        /// constructor slot where _IdPersona names the person search.
        /// </summary>
        Field _IdTipoDocumentoIdentificativo = new Field("PersonaOtrosDocumentosIdentificativos.IdTipoDocumentoIdentificativo", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "TipoDocumentoIdentificativo", false, false, false, true, null, TipoBusqueda.SkyNetTipoDocumentoIdentificativo);

        Field _NumeroDocumentoIdentificativo = new Field("PersonaOtrosDocumentosIdentificativos.NumeroDocumentoIdentificativo", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "NumeroDocumentoIdentificativo", false, false, false, true);

        Field _VigenciaDesde = new Field("PersonaOtrosDocumentosIdentificativos.VigenciaDesde", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "Vigencia Desde", false, false, false, true);

        Field _VigenciaHasta = new Field("PersonaOtrosDocumentosIdentificativos.VigenciaHasta", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "Vigencia Hasta", false, false, false, true);

        /// <summary>
        /// Unlike the three date and number columns above it, built with two explicit trailing
        /// false values instead of omitting them or passing a search type.
        /// </summary>
        Field _FechaBaja = new Field("PersonaOtrosDocumentosIdentificativos.FechaBaja", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// Its first argument is a select expression with an alias rather than a plain Table.Column
        /// name. It belongs to the TipoDocumentoIdentificativo table, which is why the constructor
        /// adds the join.
        /// </summary>
        Field _DocumentoIdentificativo = new Field("TipoDocumentoIdentificativo.Nombre AS TipoDocumentoIdentificativo", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.TipoDocumentoIdentificativo, "DocumentoIdentificativo", false, false, false, false, false, false);


        public EntPersonaOtrosDocumentosIdentificativosRequest()
        {
            /*********** Atributos de Objeto ***********/
            this.HasFiles = false;
            this.Auditar = true;
            /*******************************************/
            
            /*********** Atributos de Propiedad ***********/
            
            this.NumeroDocumentoIdentificativo.Auditar = true;
            // Field initializers have already run when the constructor body starts, so these
            // getters return live Field objects. Together with NumeroDocumentoIdentificativo just
            // above, four Fields are flagged for auditing, while Id, IdPersona,
            // IdTipoDocumentoIdentificativo and DocumentoIdentificativo are not.
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            this.FechaBaja.Auditar = true;

                    /*******************************************/
            
            List<Condition> Conditions;
            Relation rel;

            Conditions = new List<Condition>();
            // Pairs the IdTipoDocumentoIdentificativo column of this table with the Id column of
            // TipoDocumentoIdentificativo. Each side is written by string.Format as the table
            // value, a dot and the column name.
            Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.PersonaOtrosDocumentosIdentificativos, "IdTipoDocumentoIdentificativo")
                , string.Format("{0}.{1}", TipoTablaBD.TipoDocumentoIdentificativo, "Id") ));
            // The Relation names the driving table first and the joined table second, with
            // RelationType.Join. It is the only thing in this class that brings in the
            // TipoDocumentoIdentificativo table that DocumentoIdentificativo reads from.
            rel = new Relation(TipoTablaBD.PersonaOtrosDocumentosIdentificativos, TipoTablaBD.TipoDocumentoIdentificativo, RelationType.Join, Conditions);
            this.RelationList.Add(rel);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Campo: PersonaOtrosDocumentosIdentificativos.Persona
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        /// <summary>
        /// Campo: PersonaOtrosDocumentosIdentificativos.NumeroDocumentoIdentificativo
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field NumeroDocumentoIdentificativo
        {
            get { return _NumeroDocumentoIdentificativo; }
            set { _NumeroDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Campo: TipoDocumentoIdentificativo.Nombre
        /// </summary>
        [DataMember]
        public Field DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }

       
        /// <summary>
        /// Campo: PersonaOtrosDocumentosIdentificativos.TipoDocumentoIdentificativo
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdTipoDocumentoIdentificativo
        {
            get { return _IdTipoDocumentoIdentificativo; }
            set { _IdTipoDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Campo: PersonaOtrosDocumentosIdentificativos.VigenciaDesde
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            // Replacing a Field through a setter discards the one built and configured in the
            // constructor. The Auditar flag set there is then lost unless the new Field carries
            // its own.
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Campo: PersonaOtrosDocumentosIdentificativos.VigenciaHasta
        /// </summary>
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Campo: PersonaOtrosDocumentosIdentificativos.FechaBaja
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
