/*
 * Models an Acto row as a GenericModel request with its name, validity window and three integer
 * flags, each a Field bound to the Acto table. It also carries two child lists, products and
 * third-party payment types, and exposes its validity dates through explicit IVigenciaRequest
 * members. The constructor turns on auditing for the request, the name and both validity dates,
 * and adds no relations to RelationList.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntActoRequest
        : GenericModel,
        IVigenciaRequest
    {
        private Field _Id = new Field(
            TipoTablaBD.Acto + ".Id",
            DbType.Int32,
            TipoTablaBD.Acto,
            "Id",
            true, true, true, true, false, false);
        private Field _Nombre = new Field(
            TipoTablaBD.Acto + ".Nombre",
            DbType.String,
            TipoTablaBD.Acto,
            "Nombre",
            false, false, false, true);
        /// <summary>
        /// Unlike Id and Nombre, the column name has no table prefix, though the Field still names
        /// Acto as its table. The property attributes make it required and date-checked.
        /// </summary>
        private Field _VigenciaDesde = new Field(
            "VigenciaDesde",
            DbType.DateTime,
            TipoTablaBD.Acto,
            "Vigencia Desde",
            false, false, false, true);
        /// <summary>
        /// Optional end of validity: it has a date-format check but no required check.
        /// </summary>
        private Field _VigenciaHasta = new Field(
            "VigenciaHasta",
            DbType.DateTime,
            TipoTablaBD.Acto,
            "Vigencia Hasta",
            false, false, false, false);
        /// <summary>
        /// Integer flag with only a numeric check; the constructor does not audit it, nor the two
        /// calculation flags below.
        /// </summary>
        private Field _AplicaRH = new Field(
            TipoTablaBD.Acto + ".AplicaRH",
            DbType.Int32,
            TipoTablaBD.Acto,
            "Aplica RH",
            false, false, false, false, false, false);
        private Field _AplicaCalculoHonorarios = new Field(
            TipoTablaBD.Acto + ".AplicaCalculoHonorarios",
            DbType.Int32,
            TipoTablaBD.Acto,
            "Aplica Cálculo Honorarios",
            false, false, false, true, false, false);
        private Field _CombinaCalculoAranceles = new Field(
            TipoTablaBD.Acto + ".CombinaCalculoAranceles",
            DbType.Int32,
            TipoTablaBD.Acto,
            "Combina Cálculo Aranceles",
            false, false, false, true, false, false);
        /// <summary>
        /// Child collections start as empty lists rather than null, and each setter replaces the
        /// whole list with what the caller assigns.
        /// </summary>
        private List<EntProductoActoRequest> _Productos = new List<EntProductoActoRequest>();
        private List<EntActoTipoPagoTerceroRequest> _TiposPagoTercero = new List<EntActoTipoPagoTerceroRequest>();
        /// <summary>
        /// Int16 column typed by the TipoSiNo enum and not tied to the Acto table name like the
        /// other Fields; it has no validators and is not audited.
        /// </summary>
        private Field _Vigente = new Field(
            column: "Vigente",
            dbType: DbType.Int16,
            table: "",
            label: "Vigente",
            enumDataType: typeof(TipoSiNo));
        public EntActoRequest()
            : base()
        {
            // Audits the request plus Nombre and both validity dates.
            Auditar = true;
            Nombre.Auditar = true;
            VigenciaDesde.Auditar = true;
            VigenciaHasta.Auditar = true;
        }
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        [DataMember]
        public List<EntProductoActoRequest> Productos
        {
            get { return _Productos; }
            set { _Productos = value; }
        }
        [DataMember]
        public List<EntActoTipoPagoTerceroRequest> TiposPagoTercero
        {
            get { return _TiposPagoTercero; }
            set { _TiposPagoTercero = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field AplicaRH
        {
            get { return _AplicaRH; }
            set { _AplicaRH = value; }
        }
        /// <summary>
        /// Required as well as numeric, unlike AplicaRH, so a missing value fails validation;
        /// CombinaCalculoAranceles below has the same pair.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field AplicaCalculoHonorarios
        {
            get { return _AplicaCalculoHonorarios; }
            set { _AplicaCalculoHonorarios = value; }
        }
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CombinaCalculoAranceles
        {
            get { return _CombinaCalculoAranceles; }
            set { _CombinaCalculoAranceles = value; }
        }

        #region Interfaces
        /// <summary>
        /// Explicit implementations map the interface's FechaVigenciaDesde and FechaVigenciaHasta
        /// onto VigenciaDesde and VigenciaHasta. Code using IVigenciaRequest therefore sees the
        /// same Field objects, but these members are reachable only through an interface reference.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return VigenciaHasta; }
        }
        /// <summary>
        /// Public serialized member, not part of IVigenciaRequest although it sits in this region.
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion
    }
}
