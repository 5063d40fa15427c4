/*
 * Describes the bulk-export result columns for the generic data layer. It uses the same column
 * names as EntExportacionMasivaDocumentacionModel's mappings, so a result row maps by name onto
 * that model. Unlike the table-backed requests, each Field passes an empty table name rather than
 * a TipoTablaBD entry. Every Field is read-only, not required, not removible and not consultable,
 * so this class only describes values and does not drive edits. Seleccionado and the three filter
 * lists are plain values rather than Fields. They mirror the model's members, so selections and
 * filter sets travel with the request in the same shape.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntExportacionMasivaDocumentacionRequest : GenericModel
    {
        /// <summary>
        /// Each Field's column name must match the model's DataTableColumnAssignation string. For
        /// example, "NUMEXP" here pairs with NumeroExpediente there.
        /// </summary>
        private Field _NumeroExpediente = new Field("NUMEXP", DbType.String, "", "Número Expediente", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _CodigoExpediente = new Field("CODEXP", DbType.Int32, "", "Código Expediente", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _ExpedienteBanco = new Field("EXPBANCO", DbType.String, "", "Expediente Banco", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _Delegacion = new Field("DELEGACION", DbType.String, "", "Delegación", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _CodigoProcedencia = new Field("PROCEDENCIA", DbType.Int32, "", "Código Procedencia", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _Oficina = new Field("OFICINA", DbType.Int32, "", "Oficina", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _NifCliente = new Field("NIFCLIE", DbType.String, "", "Nif Cliente", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        /// <summary>
        /// These two Fields bound the file-date range. Their column names differ in pattern and are
        /// copied exactly from the model.
        /// </summary>
        private Field _FechaFichDesde = new Field("FECHFICHDSD", DbType.DateTime, "", "Fecha Fichero Desde", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _FechaFichHasta = new Field("FECHFHASTA", DbType.DateTime, "", "Fecha Fichero Hasta", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        /// <summary>
        /// A plain bool rather than a Field, so it carries no column, caption or flags for the
        /// generic layer.
        /// </summary>
        private bool _Seleccionado = false;
        /// <summary>
        /// The filter lists start empty. The setters assign the caller's list reference directly,
        /// without copying it.
        /// </summary>
        private List<int> _ListaProcedencias = new List<int>();
        private List<int> _ListaCarpetas = new List<int>();
        private List<string> _ListaDelegaciones = new List<string>();

        /// <summary>
        /// Registers nothing in RelationList.
        /// </summary>
        public EntExportacionMasivaDocumentacionRequest()
        {
        }

        // Propiedades
        [DataMember]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        [DataMember]
        public Field NifCliente
        {
            get { return _NifCliente; }
            set { _NifCliente = value; }
        }
        [DataMember]
        public Field FechaFichDesde
        {
            get { return _FechaFichDesde; }
            set { _FechaFichDesde = value; }
        }
        [DataMember]
        public Field FechaFichHasta
        {
            get { return _FechaFichHasta; }
            set { _FechaFichHasta = value; }
        }

        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        [DataMember]
        public List<int> ListaProcedencias
        {
            get { return _ListaProcedencias; }
            set { _ListaProcedencias = value; }
        }

        [DataMember]
        public List<int> ListaCarpetas
        {
            get { return _ListaCarpetas; }
            set { _ListaCarpetas = value; }
        }

        [DataMember]
        public List<string> ListaDelegaciones
        {
            get { return _ListaDelegaciones; }
            set { _ListaDelegaciones = value; }
        }
    }
}
